using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IInventoryQuantityInputInfo
    {
        bool IsInventoryItemIdSet { get; }

        bool IsLocationIdSet { get; }

        bool IsQuantitySet { get; }

        bool IsChangeFromQuantitySet { get; }
    }
}
