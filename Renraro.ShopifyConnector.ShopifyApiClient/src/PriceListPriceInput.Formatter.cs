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
using T = Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class PriceListPriceInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _moneyInputFormatter = default!;

        public string TypeName => "PriceListPriceInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _moneyInputFormatter = serializerResolver.GetInputValueFormatter("MoneyInput");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput entity ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPriceListPriceInputInfo stateInfo)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fieldList = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            if (stateInfo.IsVariantIdSet)
            {
                fieldList.Add(new (
                    "variantId",
                    FormatVariantId(entity.VariantId)));
            }

            if (stateInfo.IsPriceSet)
            {
                fieldList.Add(new (
                    "price",
                    FormatPrice(entity.Price)));
            }

            if (stateInfo.IsCompareAtPriceSet)
            {
                fieldList.Add(new (
                    "compareAtPrice",
                    FormatCompareAtPrice(entity.CompareAtPrice)));
            }

            return fieldList;
        }

        private object? FormatVariantId(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatPrice(global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _moneyInputFormatter.Format(input);
        }

        private object? FormatCompareAtPrice(global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput? input)
        {
            if (input is null)
            {
                return input;
            }
            return _moneyInputFormatter.Format(input);
        }
    }
}
