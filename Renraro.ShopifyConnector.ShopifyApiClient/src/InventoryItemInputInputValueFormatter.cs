using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryItemInputInputValueFormatter
    : global::StrawberryShake.Serialization.IInputObjectFormatter
    , global::StrawberryShake.Serialization.IInputValueFormatter
    , global::StrawberryShake.Serialization.ISerializer
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _decimalFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _countryHarmonizedSystemCodeInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _inventoryItemMeasurementInputFormatter = default!;

        public string TypeName => "InventoryItemInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _decimalFormatter = serializerResolver.GetInputValueFormatter("Decimal");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _countryHarmonizedSystemCodeInputFormatter = serializerResolver.GetInputValueFormatter("CountryHarmonizedSystemCodeInput");
            _inventoryItemMeasurementInputFormatter = serializerResolver.GetInputValueFormatter("InventoryItemMeasurementInput");
        }

        public object? Format(
            object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }
            if (runtimeValue is not InventoryItemInput valueInputModel ||
                runtimeValue is not IInventoryItemInputInfo valueInfo)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }
            var fieldValues = new List<KeyValuePair<string, object?>>();
            if (valueInfo.IsSkuSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "sku",
                        value: FormatSku(valueInputModel.Sku)));
            }
            if (valueInfo.IsCostSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "cost",
                        value: FormatCost(valueInputModel.Cost)));
            }
            if (valueInfo.IsTrackedSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "tracked",
                        value: FormatTracked(valueInputModel.Tracked)));
            }
            if (valueInfo.IsCountryCodeOfOriginSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "countryCodeOfOrigin",
                        value: FormatCountryCodeOfOrigin(valueInputModel.CountryCodeOfOrigin)));
            }
            if (valueInfo.IsHarmonizedSystemCodeSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "harmonizedSystemCode",
                        value: FormatHarmonizedSystemCode(valueInputModel.HarmonizedSystemCode)));
            }
            if (valueInfo.IsCountryHarmonizedSystemCodesSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "countryHarmonizedSystemCodes",
                        value: FormatCountryHarmonizedSystemCodes(valueInputModel.CountryHarmonizedSystemCodes)));
            }
            if (valueInfo.IsProvinceCodeOfOriginSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "provinceCodeOfOrigin",
                        value: FormatProvinceCodeOfOrigin(valueInputModel.ProvinceCodeOfOrigin)));
            }
            if (valueInfo.IsMeasurementSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "measurement",
                        value: FormatMeasurement(valueInputModel.Measurement)));
            }
            if (valueInfo.IsRequiresShippingSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "requiresShipping",
                        value: FormatRequiresShipping(valueInputModel.RequiresShipping)));
            }
            return fieldValues;
        }

        private object? FormatSku(string? input) =>
            input is not null
                ? _stringFormatter.Format(input)
                : input;

        private object? FormatCost(decimal? input) =>
            input is not null
                ? _decimalFormatter.Format(input)
                : input;

        private object? FormatTracked(bool? input) =>
            input is not null
                ? _booleanFormatter.Format(input)
                : input;

        private object? FormatCountryCodeOfOrigin(CountryCode? input) =>
            input is not null
                ? _countryCodeFormatter.Format(input)
                : input;

        private object? FormatHarmonizedSystemCode(string? input) =>
            input is not null
                ? _stringFormatter.Format(input)
                : input;

        private object? FormatCountryHarmonizedSystemCodes(IReadOnlyList<CountryHarmonizedSystemCodeInput>? input)
        {
            if(input is null)
            {
                return input;
            }
            var list = new List<object?>();
            foreach(CountryHarmonizedSystemCodeInput input_elm in input)
            {
                if(input_elm is null)
                {
                    throw new ArgumentNullException(nameof(input_elm));
                }
                list.Add(_countryHarmonizedSystemCodeInputFormatter.Format(input_elm));
            }
            return list;
        }

        private object? FormatProvinceCodeOfOrigin(string? input) =>
            input is not null
                ? _stringFormatter.Format(input)
                : input;

        private object? FormatMeasurement(InventoryItemMeasurementInput? input) =>
            input is not null
                ? _inventoryItemMeasurementInputFormatter.Format(input)
                : input;

        private object? FormatRequiresShipping(bool? input) =>
            input is not null
                ? _booleanFormatter.Format(input)
                : input;
    }
}
