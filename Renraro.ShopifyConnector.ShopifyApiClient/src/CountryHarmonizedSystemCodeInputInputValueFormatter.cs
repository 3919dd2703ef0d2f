using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CountryHarmonizedSystemCodeInputInputValueFormatter
    : global::StrawberryShake.Serialization.IInputObjectFormatter
    , global::StrawberryShake.Serialization.IInputValueFormatter
    , global::StrawberryShake.Serialization.ISerializer
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter = default!;

        public string TypeName => "CountryHarmonizedSystemCodeInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }

        public object? Format(
            object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }
            if (runtimeValue is not CountryHarmonizedSystemCodeInput valueInputModel ||
                runtimeValue is not ICountryHarmonizedSystemCodeInputInfo valueInfo)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }
            var fieldValues = new List<KeyValuePair<string, object?>>();
            if (valueInfo.IsHarmonizedSystemCodeSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "harmonizedSystemCode",
                        value: FormatHarmonizedSystemCode(valueInputModel.HarmonizedSystemCode)));
            }
            if (valueInfo.IsCountryCodeSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "countryCode",
                        value: FormatCountryCode(valueInputModel.CountryCode)));
            }
            return fieldValues;
        }

        private object? FormatHarmonizedSystemCode(string? input)
        {
            if(input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatCountryCode(CountryCode? input) =>
            input is not null
                ? _countryCodeFormatter.Format(input)
                : input;
    }
}
