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
    public class InventoryQuantityInputInputValueFormatter
        : IInputObjectFormatter
    {
        public string TypeName { get; } = "InventoryQuantityInput";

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

            if (runtimeValue is not InventoryQuantityInput runtimeInput || runtimeValue is not IInventoryQuantityInputInfo runtimeInputInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var inputFields = new List<KeyValuePair<string, object?>>();

            if(runtimeInputInfo.IsInventoryItemIdSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("inventoryItemId", FormatInventoryItemId(runtimeInput.InventoryItemId)));
            }

            if(runtimeInputInfo.IsLocationIdSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("locationId", FormatLocationId(runtimeInput.LocationId)));
            }

            if(runtimeInputInfo.IsQuantitySet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("quantity", FormatQuantity(runtimeInput.Quantity)));
            }

            if(runtimeInputInfo.IsChangeFromQuantitySet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("changeFromQuantity", FormatChangeFromQuantity(runtimeInput.ChangeFromQuantity)));
            }

            return inputFields;
        }

        private object? FormatInventoryItemId(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatLocationId(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatQuantity(int input)
        {
            return _intFormatter.Format(input);
        }

        private object? FormatChangeFromQuantity(int? input)
        {
            if (input is null)
            {
                return input;
            }

            return _intFormatter.Format(input);
        }

        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _intFormatter = default!;
    }
}
