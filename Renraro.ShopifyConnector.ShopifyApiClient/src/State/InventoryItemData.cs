/*
 * Holds an inventory item's id, its inventory levels and a measurements value, and is reached from
 * ProductVariantData.InventoryItem. Levels go one step further through
 * InventoryLevelConnectionData.Nodes to InventoryLevelData, which links quantities to a location.
 */
#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryItemData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILegacyInteroperabilityData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public InventoryItemData(
            string @__typename,
            string? @id = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData? @inventoryLevels = default,
            global::System.Object? @measurements = default)
        {
            // Only the type name is required; a null one throws ArgumentNullException.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Id = @id;
            this.InventoryLevels = @inventoryLevels;
            // Measurements is typed object, so the class places no shape on it; readers must test
            // its runtime type before use, and null means none was supplied.
            this.Measurements = @measurements;
        }

        public string __typename { get; }

        public string? Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData? InventoryLevels { get; }

        public global::System.Object? Measurements { get; }
    }
}
