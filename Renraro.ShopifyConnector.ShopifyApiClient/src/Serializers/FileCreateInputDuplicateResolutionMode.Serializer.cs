using System;
using System.Text.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Json.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.Serializers
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class FileCreateInputDuplicateResolutionModeSerializer
        :  global::StrawberryShake.Serialization.IInputValueFormatter
        ,  global::StrawberryShake.Serialization.ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode>

    {
        public string TypeName => "FileCreateInputDuplicateResolutionMode";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode Parse(string serializedValue)
        {
            return serializedValue switch
            {
                "APPEND_UUID" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.AppendUuid,
                "RAISE_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.RaiseError,
                "REPLACE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.Replace,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum FileCreateInputDuplicateResolutionMode")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode enumValue)
            {
                return enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.AppendUuid => "APPEND_UUID",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.RaiseError => "RAISE_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.Replace => "REPLACE",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode)} value '{runtimeValue}' can't be converted to string"),
                };
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode)} value '{runtimeValue}' can't be converted to string");
        }
    }
}
