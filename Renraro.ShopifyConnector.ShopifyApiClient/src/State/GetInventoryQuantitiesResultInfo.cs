using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantitiesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetInventoryQuantitiesResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData? inventoryItem)
        {
            InventoryItem = inventoryItem;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData? InventoryItem { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetInventoryQuantitiesResultInfo(InventoryItem);
        }
    }
}
