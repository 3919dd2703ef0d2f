using System;
using System.Text.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Json.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.Serializers
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class FileContentTypeSerializer
        :  global::StrawberryShake.Serialization.IInputValueFormatter
        ,  global::StrawberryShake.Serialization.ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType>

    {
        public string TypeName => "FileContentType";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType Parse(string serializedValue)
        {
            return serializedValue switch
            {
                "IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Image,
                "FILE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.File,
                "VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Video,
                "EXTERNAL_VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.ExternalVideo,
                "MODEL_3D" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Model3d,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum FileContentType")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType enumValue)
            {
                return enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Image => "IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.File => "FILE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Video => "VIDEO",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.ExternalVideo => "EXTERNAL_VIDEO",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Model3d => "MODEL_3D",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType)} value '{runtimeValue}' can't be converted to string"),
                };
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType)} value '{runtimeValue}' can't be converted to string");
        }
    }
}
