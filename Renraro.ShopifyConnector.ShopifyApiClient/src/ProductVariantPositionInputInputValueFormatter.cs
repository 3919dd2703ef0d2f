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
    public class ProductVariantPositionInputInputValueFormatter
        : IInputObjectFormatter
    {
        public string TypeName { get; } = "ProductVariantPositionInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ProductVariantPositionInput runtimeInput || runtimeValue is not IProductVariantPositionInputInfo runtimeInputInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var inputFields = new List<KeyValuePair<string, object?>>();

            if(runtimeInputInfo.IsIdSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("id", FormatId(runtimeInput.Id)));
            }

            if(runtimeInputInfo.IsPositionSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("position", FormatPosition(runtimeInput.Position)));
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

        private object? FormatPosition(int input)
        {
            return _intFormatter.Format(input);
        }

        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _intFormatter = default!;
    }
}
