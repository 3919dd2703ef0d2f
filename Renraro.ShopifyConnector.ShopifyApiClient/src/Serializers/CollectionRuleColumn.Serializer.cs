using System;
using System.Text.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Json.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.Serializers
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class CollectionRuleColumnSerializer
        :  global::StrawberryShake.Serialization.IInputValueFormatter
        ,  global::StrawberryShake.Serialization.ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn>

    {
        public string TypeName => "CollectionRuleColumn";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn Parse(string serializedValue)
        {
            return serializedValue switch
            {
                "TAG" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Tag,
                "TITLE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Title,
                "TYPE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Type,
                "PRODUCT_TAXONOMY_NODE_ID" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductTaxonomyNodeId,
                "PRODUCT_CATEGORY_ID" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductCategoryId,
                "PRODUCT_CATEGORY_ID_WITH_DESCENDANTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductCategoryIdWithDescendants,
                "VENDOR" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Vendor,
                "VARIANT_PRICE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantPrice,
                "IS_PRICE_REDUCED" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.IsPriceReduced,
                "VARIANT_COMPARE_AT_PRICE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantCompareAtPrice,
                "VARIANT_WEIGHT" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantWeight,
                "VARIANT_INVENTORY" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantInventory,
                "VARIANT_TITLE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantTitle,
                "PRODUCT_METAFIELD_DEFINITION" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductMetafieldDefinition,
                "VARIANT_METAFIELD_DEFINITION" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantMetafieldDefinition,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum CollectionRuleColumn")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn enumValue)
            {
                return enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Tag => "TAG",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Title => "TITLE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Type => "TYPE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductTaxonomyNodeId => "PRODUCT_TAXONOMY_NODE_ID",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductCategoryId => "PRODUCT_CATEGORY_ID",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductCategoryIdWithDescendants => "PRODUCT_CATEGORY_ID_WITH_DESCENDANTS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Vendor => "VENDOR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantPrice => "VARIANT_PRICE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.IsPriceReduced => "IS_PRICE_REDUCED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantCompareAtPrice => "VARIANT_COMPARE_AT_PRICE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantWeight => "VARIANT_WEIGHT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantInventory => "VARIANT_INVENTORY",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantTitle => "VARIANT_TITLE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductMetafieldDefinition => "PRODUCT_METAFIELD_DEFINITION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantMetafieldDefinition => "VARIANT_METAFIELD_DEFINITION",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn)} value '{runtimeValue}' can't be converted to string"),
                };
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn)} value '{runtimeValue}' can't be converted to string");
        }
    }
}
