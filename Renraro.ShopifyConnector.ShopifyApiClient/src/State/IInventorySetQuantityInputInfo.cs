/*
 * Reports which fields of a single inventory quantity input were explicitly assigned, separate
 * from their values.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
internal interface IInventorySetQuantityInputInfo
{
    bool IsInventoryItemIdSet { get; }

    bool IsLocationIdSet { get; }

    bool IsQuantitySet { get; }
}
