using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IFileUpdateInputInfo
    {
        bool IsIdSet { get; }

        bool IsAltSet { get; }

        bool IsOriginalSourceSet { get; }

        bool IsPreviewImageSourceSet { get; }

        bool IsFilenameSet { get; }

        bool IsReferencesToAddSet { get; }

        bool IsReferencesToRemoveSet { get; }
    }
}
