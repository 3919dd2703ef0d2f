#nullable enable

using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MoveInputInputValueFormatter
        : IInputObjectFormatter
    {
        public string TypeName { get; } = "MoveInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _unsignedInt64Formatter = serializerResolver.GetInputValueFormatter("UnsignedInt64");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not MoveInput runtimeInput || runtimeValue is not IMoveInputInfo runtimeInputInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var inputFields = new List<KeyValuePair<string, object?>>();

            if(runtimeInputInfo.IsIdSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("id", FormatId(runtimeInput.Id)));
            }

            if(runtimeInputInfo.IsNewPositionSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("newPosition", FormatNewPosition(runtimeInput.NewPosition)));
            }

            return inputFields;
        }

        private object? FormatId(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatNewPosition(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _unsignedInt64Formatter.Format(input);
        }

        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _unsignedInt64Formatter = default!;
    }
}
