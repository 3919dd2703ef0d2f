using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
using Renraro.ShopifyConnector.ShopifyApiClient.Serializers;
using StrawberryShake.Json;
using StrawberryShake.Json.Configuration;
using T = Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class MoneyInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _decimalFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _currencyCodeFormatter = default!;

        public string TypeName => "MoneyInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _decimalFormatter = serializerResolver.GetInputValueFormatter("Decimal");
            _currencyCodeFormatter = serializerResolver.GetInputValueFormatter("CurrencyCode");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput entity ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMoneyInputInfo stateInfo)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fieldList = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            if (stateInfo.IsAmountSet)
            {
                fieldList.Add(new (
                    "amount",
                    FormatAmount(entity.Amount)));
            }

            if (stateInfo.IsCurrencyCodeSet)
            {
                fieldList.Add(new (
                    "currencyCode",
                    FormatCurrencyCode(entity.CurrencyCode)));
            }

            return fieldList;
        }

        private object? FormatAmount(decimal input)
        {
            return _decimalFormatter.Format(input);
        }

        private object? FormatCurrencyCode(global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode input)
        {
            return _currencyCodeFormatter.Format(input);
        }
    }
}
