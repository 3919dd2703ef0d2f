using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryItemMeasurementInputInputValueFormatter
    : global::StrawberryShake.Serialization.IInputObjectFormatter
    , global::StrawberryShake.Serialization.IInputValueFormatter
    , global::StrawberryShake.Serialization.ISerializer
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _weightInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;

        public string TypeName => "InventoryItemMeasurementInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _weightInputFormatter = serializerResolver.GetInputValueFormatter("WeightInput");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        public object? Format(
            object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }
            if (runtimeValue is not InventoryItemMeasurementInput valueInputModel ||
                runtimeValue is not IInventoryItemMeasurementInputInfo valueInfo)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }
            var fieldValues = new List<KeyValuePair<string, object?>>();
            if (valueInfo.IsWeightSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "weight",
                        value: FormatWeight(valueInputModel.Weight)));
            }
            if (valueInfo.IsShippingPackageIdSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "shippingPackageId",
                        value: FormatShippingPackageId(valueInputModel.ShippingPackageId)));
            }
            return fieldValues;
        }

        private object? FormatWeight(WeightInput? input) =>
            input is not null
                ? _weightInputFormatter.Format(input)
                : input;

        private object? FormatShippingPackageId(string? input) =>
            input is not null
                ? _iDFormatter.Format(input)
                : input;
    }
}
