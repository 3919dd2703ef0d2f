using Newtonsoft.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadTargetGenerateUploadResourceSerializer
        : IInputValueFormatter
        , ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource>
    {
        public string TypeName => "StagedUploadTargetGenerateUploadResource";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource Parse(string serializedValue) =>
            serializedValue switch
            {
                "COLLECTION_IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.CollectionImage,
                "FILE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.File,
                "IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Image,
                "MODEL_3D" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Model3d,
                "PRODUCT_IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ProductImage,
                "SHOP_IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ShopImage,
                "VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Video,
                "BULK_MUTATION_VARIABLES" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.BulkMutationVariables,
                "RETURN_LABEL" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ReturnLabel,
                "URL_REDIRECT_IMPORT" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.UrlRedirectImport,
                "DISPUTE_FILE_UPLOAD" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.DisputeFileUpload,
                _ => throw new GraphQLClientException($"String value '{serializedValue}' can't be converted to enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource)}")
            };

        public object? Format(object? runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource lt ? 
                lt switch 
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.CollectionImage => "COLLECTION_IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.File => "FILE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Image => "IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Model3d => "MODEL_3D",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ProductImage => "PRODUCT_IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ShopImage => "SHOP_IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Video => "VIDEO",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.BulkMutationVariables => "BULK_MUTATION_VARIABLES",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ReturnLabel => "RETURN_LABEL",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.UrlRedirectImport => "URL_REDIRECT_IMPORT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.DisputeFileUpload => "DISPUTE_FILE_UPLOAD",
                    _ => throw new GraphQLClientException($"Enum StagedUploadTargetGenerateUploadResource value '{runtimeValue}' can't be converted to string")
                } :
                throw new GraphQLClientException($"Enum StagedUploadTargetGenerateUploadResource value '{runtimeValue}' can't be converted to string");
    }
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadHttpMethodTypeSerializer
        : IInputValueFormatter
        , ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType>
    {
        public string TypeName => "StagedUploadHttpMethodType";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType Parse(string serializedValue) =>
            serializedValue switch
            {
                "POST" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType.Post,
                "PUT" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType.Put,
                _ => throw new GraphQLClientException($"String value '{serializedValue}' can't be converted to enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType)}")
            };

        public object? Format(object? runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType lt ? 
                lt switch 
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType.Post => "POST",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType.Put => "PUT",
                    _ => throw new GraphQLClientException($"Enum StagedUploadHttpMethodType value '{runtimeValue}' can't be converted to string")
                } :
                throw new GraphQLClientException($"Enum StagedUploadHttpMethodType value '{runtimeValue}' can't be converted to string");
    }
}
