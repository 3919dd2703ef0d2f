using System;
using System.Text.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Json.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.Serializers
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class CollectionSortOrderSerializer
        :  global::StrawberryShake.Serialization.IInputValueFormatter
        ,  global::StrawberryShake.Serialization.ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder>

    {
        public string TypeName => "CollectionSortOrder";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder Parse(string serializedValue)
        {
            return serializedValue switch
            {
                "ALPHA_ASC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.AlphaAsc,
                "ALPHA_DESC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.AlphaDesc,
                "BEST_SELLING" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.BestSelling,
                "MOST_RELEVANT" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.MostRelevant,
                "CREATED" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.Created,
                "CREATED_DESC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.CreatedDesc,
                "MANUAL" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.Manual,
                "PRICE_ASC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.PriceAsc,
                "PRICE_DESC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.PriceDesc,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum CollectionSortOrder")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder enumValue)
            {
                return enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.AlphaAsc => "ALPHA_ASC",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.AlphaDesc => "ALPHA_DESC",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.BestSelling => "BEST_SELLING",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.MostRelevant => "MOST_RELEVANT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.Created => "CREATED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.CreatedDesc => "CREATED_DESC",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.Manual => "MANUAL",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.PriceAsc => "PRICE_ASC",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.PriceDesc => "PRICE_DESC",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder)} value '{runtimeValue}' can't be converted to string"),
                };
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder)} value '{runtimeValue}' can't be converted to string");
        }
    }
}
