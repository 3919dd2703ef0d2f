using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IMetafieldsSetInputInfo
    {
        bool IsOwnerIdSet { get; }

        bool IsNamespaceSet { get; }

        bool IsKeySet { get; }

        bool IsValueSet { get; }

        bool IsCompareDigestSet { get; }

        bool IsTypeSet { get; }
    }
}
