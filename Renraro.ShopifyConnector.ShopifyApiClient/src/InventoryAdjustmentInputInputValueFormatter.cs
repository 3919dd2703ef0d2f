using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryAdjustmentInputInputValueFormatter
    : global::StrawberryShake.Serialization.IInputObjectFormatter
    , global::StrawberryShake.Serialization.IInputValueFormatter
    , global::StrawberryShake.Serialization.ISerializer
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter = default!;

        public string TypeName => "InventoryAdjustmentInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        public object? Format(
            object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }
            if (runtimeValue is not InventoryAdjustmentInput valueInputModel ||
                runtimeValue is not IInventoryAdjustmentInputInfo valueInfo)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }
            var fieldValues = new List<KeyValuePair<string, object?>>();
            if (valueInfo.IsLocationIdSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "locationId",
                        value: FormatLocationId(valueInputModel.LocationId)));
            }
            if (valueInfo.IsAdjustmentSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "adjustment",
                        value: FormatAdjustment(valueInputModel.Adjustment)));
            }
            if (valueInfo.IsChangeFromQuantitySet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "changeFromQuantity",
                        value: FormatChangeFromQuantity(valueInputModel.ChangeFromQuantity)));
            }
            return fieldValues;
        }

        private object? FormatLocationId(string? input)
        {
            if(input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }
            return _iDFormatter.Format(input);
        }

        private object? FormatAdjustment(int? input) =>
            input is not null
                ? _intFormatter.Format(input)
                : input;

        private object? FormatChangeFromQuantity(int? input) =>
            input is not null
                ? _intFormatter.Format(input)
                : input;
    }
}
