using System;
using System.Text.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Json.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.Serializers
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class MediaContentTypeSerializer
        :  global::StrawberryShake.Serialization.IInputValueFormatter
        ,  global::StrawberryShake.Serialization.ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType>

    {
        public string TypeName => "MediaContentType";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType Parse(string serializedValue)
        {
            return serializedValue switch
            {
                "VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Video,
                "EXTERNAL_VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.ExternalVideo,
                "MODEL_3D" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Model3d,
                "IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Image,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum MediaContentType")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType enumValue)
            {
                return enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Video => "VIDEO",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.ExternalVideo => "EXTERNAL_VIDEO",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Model3d => "MODEL_3D",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Image => "IMAGE",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType)} value '{runtimeValue}' can't be converted to string"),
                };
            }

            throw new global::StrawberryShake.GraphQLClientException($"Enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType)} value '{runtimeValue}' can't be converted to string");
        }
    }
}
