using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IMetafieldCapabilityUpdateInputInfo
    {
        bool IsSmartCollectionConditionSet { get; }

        bool IsAdminFilterableSet { get; }

        bool IsUniqueValuesSet { get; }

        bool IsAnalyticsQueryableSet { get; }

        bool IsCartToOrderCopyableSet { get; }
    }
}
