using System;
using System.Linq;
using System.Text.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Json.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.Serializers
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class CollectionRuleRelationSerializer
        :  global::StrawberryShake.Serialization.IInputValueFormatter
        ,  global::StrawberryShake.Serialization.ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation>

    {
        public string TypeName => "CollectionRuleRelation";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation Parse(string serializedValue)
        {
            return serializedValue switch
            {
                "CONTAINS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.Contains,
                "ENDS_WITH" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.EndsWith,
                "EQUALS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.Equals,
                "GREATER_THAN" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.GreaterThan,
                "IS_NOT_SET" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.IsNotSet,
                "IS_SET" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.IsSet,
                "LESS_THAN" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.LessThan,
                "NOT_CONTAINS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.NotContains,
                "NOT_EQUALS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.NotEquals,
                "STARTS_WITH" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.StartsWith,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum CollectionRuleRelation")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation enumValue)
            {
                return enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.Contains => "CONTAINS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.EndsWith => "ENDS_WITH",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.Equals => "EQUALS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.GreaterThan => "GREATER_THAN",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.IsNotSet => "IS_NOT_SET",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.IsSet => "IS_SET",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.LessThan => "LESS_THAN",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.NotContains => "NOT_CONTAINS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.NotEquals => "NOT_EQUALS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.StartsWith => "STARTS_WITH",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation)} value '{runtimeValue}' can't be converted to string"),
                };
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation)} value '{runtimeValue}' can't be converted to string");
        }
    }
}
