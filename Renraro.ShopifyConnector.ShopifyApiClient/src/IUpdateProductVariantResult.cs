/*
 * Describes what the productVariantsBulkUpdate mutation returns to IUpdateProductVariantMutation's
 * ExecuteAsync and Watch. Each updated variant leads through its inventory item to inventory
 * levels. Every level pairs one location with a list of named quantities, and user errors sit
 * beside the variants. The payload and its variant list are nullable, while UserErrors, every
 * nested object and every Nodes and Quantities list are not.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariantResult
    {
        /// <summary>
        /// Nullable, so check for null before reading the variants or UserErrors.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariant_ProductVariantsBulkUpdate? ProductVariantsBulkUpdate { get; }
    }

    /// <summary>
    /// Return type for `productVariantsBulkUpdate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariant_ProductVariantsBulkUpdate
    {
        /// <summary>
        /// In the order of the variants sent, which is how the caller pairs them with its input.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants>? ProductVariants { get; }

        /// <summary>
        /// Always a list when the payload is present; each entry gives a message and an optional
        /// list of field names.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants
    {
        string Id { get; }

        /// <summary>
        /// Required object whose Id identifies the inventory item, which is separate from the
        /// variant's own Id.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem InventoryItem { get; }

        global::System.DateTimeOffset UpdatedAt { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem
    {
        string Id { get; }

        /// <summary>
        /// A connection read directly through Nodes, without the edges layer that GetVideoFiles
        /// uses.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels InventoryLevels { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes> Nodes { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities> Quantities { get; }

        /// <summary>
        /// Each level names the one location that its quantities apply to.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location Location { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location
    {
        string Id { get; }

        string Name { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities
    {
        string Id { get; }

        /// <summary>
        /// Callers pick the quantity they need by matching this Name within a level's Quantities
        /// list.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Plain int count for that name at the level's location.
        /// </summary>
        int Quantity { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors
    {
        /// <summary>
        /// Nullable; check for null before reading.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        string Message { get; }
    }
}
