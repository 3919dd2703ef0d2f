using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IFileCreateInputInfo
    {
        bool IsFilenameSet { get; }

        bool IsContentTypeSet { get; }

        bool IsAltSet { get; }

        bool IsDuplicateResolutionModeSet { get; }

        bool IsOriginalSourceSet { get; }
    }
}
