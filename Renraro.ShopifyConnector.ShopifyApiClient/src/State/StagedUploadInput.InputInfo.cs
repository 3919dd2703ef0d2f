using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IStagedUploadInputInfo
    {
        bool IsResourceSet { get; }

        bool IsFilenameSet { get; }

        bool IsMimeTypeSet { get; }

        bool IsHttpMethodSet { get; }

        bool IsFileSizeSet { get; }
    }
}
