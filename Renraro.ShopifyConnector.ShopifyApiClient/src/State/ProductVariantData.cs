/*
 * Holds one product variant: id, inventory item, update time and metafields. It is listed in
 * ProductVariantsBulkCreatePayloadData.ProductVariants and, through InventoryItem, leads to
 * InventoryItemData, then InventoryLevelConnectionData and InventoryLevelData for quantities by
 * location. It implements twelve interfaces, including IHasMetafieldsData, so a
 * MetafieldData.Owner may point at a variant just as at a product.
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
    public class ProductVariantData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICommentEventEmbedData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDeliveryPromiseParticipantOwnerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILegacyInteroperabilityData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INavigableData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPublishableData
    {
        public ProductVariantData(
            string @__typename,
            string? @id = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData? @inventoryItem = default,
            global::System.DateTimeOffset? @updatedAt = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? @metafields = default)
        {
            // A null type name throws ArgumentNullException; the four other values default to
            // null.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Id = @id;
            // InventoryItem is stored as the given reference, so reading levels takes three null
            // checks in a row: InventoryItem, its InventoryLevels, and that connection's Nodes.
            this.InventoryItem = @inventoryItem;
            // UpdatedAt is a DateTimeOffset and keeps its offset; null means no time was supplied,
            // so comparing two variants' update times has to deal with null first.
            this.UpdatedAt = @updatedAt;
            this.Metafields = @metafields;
        }

        public string __typename { get; }

        public string? Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData? InventoryItem { get; }

        public global::System.DateTimeOffset? UpdatedAt { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? Metafields { get; }
    }
}
