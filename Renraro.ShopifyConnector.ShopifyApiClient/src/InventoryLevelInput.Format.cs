#nullable enable

using Renraro.ShopifyConnector.ShopifyApiClient;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Design;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryLevelInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;
        private IInputValueFormatter _iDFormatter = default!;

        public string TypeName => "InventoryLevelInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not InventoryLevelInput valueInstance || valueInstance is not State.IInventoryLevelInputInfo stateInfo)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var valueMap = new List<KeyValuePair<string, object?>>();

            if (stateInfo.IsAvailableQuantitySet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("availableQuantity", FormatAvailableQuantity(valueInstance.AvailableQuantity)));
            }
            if (stateInfo.IsLocationIdSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("locationId", FormatLocationId(valueInstance.LocationId)));
            }

            return valueMap;
        }

        private object? FormatAvailableQuantity(global::System.Int32 input)
        {
            var formatted_input = _intFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatLocationId(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            var formatted_input = _iDFormatter.Format(input);
            return formatted_input;
        }
    }
}
