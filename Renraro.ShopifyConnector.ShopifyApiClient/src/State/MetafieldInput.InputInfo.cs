using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IMetafieldInputInfo
    {
        bool IsIdSet { get; }

        bool IsNamespaceSet { get; }

        bool IsKeySet { get; }

        bool IsValueSet { get; }

        bool IsTypeSet { get; }
    }
}
