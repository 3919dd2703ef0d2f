/*
 * Read-only sync settings. They hold separate SyncTypeEnum values for products, categories and
 * metafield definitions, image flags, culture and time zone, and sets of mapped field names. A
 * method takes shop locations and locales.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model
{
    public interface IEcSettings
    {
        SyncTypeEnum SyncType { get; }
        System.Globalization.CultureInfo DefaultCulture { get; }
        bool HasCategoryMapping { get; }
        bool HasCategorySyncCollection { get; }
        bool UpdateCategorySyncMsg { get; }
        bool UpdateProductSyncMsg { get; }
        /// <summary>
        /// These list properties are nullable, so callers must handle null as well as empty.
        /// </summary>
        List<EcMetafieldDefinition>? MetafieldDefinitions { get; }
        SyncTypeEnum MetafieldDefinitionSyncType { get; }
        SyncTypeEnum CategorySyncType { get; }
        ImageSyncTypeEnum ImageSyncType { get; }
        List<EcQuantityLocation>? Locations { get; }
        List<string>? LocalizeLanguages { get; }
        TimeZoneInfo ShopifyTimeZone { get; }
        bool ShopifyBulkUpdateMetaFields { get; }
        List<string> MarketPrices { get; }
        bool HasCollectionReferenceMetafields { get; }
        bool HasProductReferenceMetafields { get; }
        HashSet<string> ProductFieldMapped { get; }
        HashSet<string> CategoryFieldMapped { get; }
        HashSet<string> VariantFieldMapped { get; }
        bool HasFileMapping { get; }
        bool AddGuidToFileName { get; }
        VariantSortOrderEnum VariantSortOrder { get; }
        bool CategorySyncMsgAsString { get; }
        bool ProductSyncMsgAsString { get; }
        /// <summary>
        /// The locations arrive as a Task that is not yet awaited, while the shop locales arrive as
        /// a loaded sequence.
        /// </summary>
        Task UpdateValuesFromShopify(Task<IEnumerable<IGetLocations_Locations_Edges>> shopifyLocations,
            IEnumerable<IGetLocalizeLanguages_ShopLocales> shopifyShopLocales);

    }
}
