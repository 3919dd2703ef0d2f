using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IInventoryAdjustmentInputInfo
    {
        bool IsLocationIdSet { get; }

        bool IsAdjustmentSet { get; }

        bool IsChangeFromQuantitySet { get; }
    }
}
