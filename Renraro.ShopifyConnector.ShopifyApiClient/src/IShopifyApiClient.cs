/*
 * Declares the client surface the connector uses against the Shopify GraphQL API. It covers reads
 * of collections, products, variants, metafield definitions, locations, markets, price lists,
 * translations, files and inventory, and writes for collections, products, variants, options,
 * media, metafields, translations, files, price lists, publications and inventory. Read methods
 * return either a raw IOperationResult, which callers inspect for data and errors themselves, or
 * already-unwrapped edges, nodes or lists. Write methods that return a bare Task hand no payload
 * back through their return value. GetMetafieldDefinitions, GetSalesChannels, GetMarkets, GetFiles
 * and ValidateVersions take no CancellationToken, so callers cannot cancel them.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

public interface IShopifyApiClient
{
    /// <summary>
    /// Takes only the owner type and no token. Returns a List of edges rather than the raw
    /// operation result.
    /// </summary>
    Task<List<IGetMetafieldDefinitions_MetafieldDefinitions_Edges>> GetMetafieldDefinitions(MetafieldOwnerType ownerType);
    Task<IOperationResult<IGetCollectionResult>> GetCollection(string id, CancellationToken cancellationToken);
    /// <summary>
    /// Returns a List of edges directly rather than an IOperationResult, so the caller receives no
    /// GraphQL errors object.
    /// </summary>
    Task<List<IGetCollections_Collections_Edges>> GetCollections(CancellationToken cancellationToken);

    Task<IOperationResult<IGetProductResult>> GetProduct(string id, CancellationToken cancellationToken);

    Task<IEnumerable<IGetProducts_Products_Edges>> GetProducts(CancellationToken cancellationToken);

    Task<List<IGetSalesChannels_Publications_Edges>> GetSalesChannels();

    Task<IOperationResult<IUpdateCollectionResult>> UpdateCollection(
        CollectionInput updateCategory, CancellationToken cancellationToken);

    Task DeleteCollection(CollectionDeleteInput input, CancellationToken cancellationToken);

    Task<IOperationResult<ICreateCollectionResult>> CreateCollection(
        CollectionInput input, CancellationToken cancellationToken);

    /// <summary>
    /// Publish and unpublish share one shape: a resource id plus the list of publications to add or
    /// remove.
    /// </summary>
    Task PublishablePublish(string id, List<PublicationInput> input, CancellationToken cancellationToken);

    Task PublishableUnpublish(string id, List<PublicationInput> input, CancellationToken cancellationToken);

    Task CreateMetafieldDefinition(MetafieldDefinitionInput input, CancellationToken cancellationToken);

    Task UpdateMetafieldDefinition(MetafieldDefinitionUpdateInput input, CancellationToken cancellationToken);

    /// <summary>
    /// Takes a definition node of the type GetMetafieldDefinitions returns, not a bare id.
    /// </summary>
    Task DeleteMetafieldDefinition(IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node metafieldDefinition,
        CancellationToken cancellationToken);

    /// <summary>
    /// Returns the metafields that were set. It also takes a bulkUpdate flag and a mutable
    /// List&lt;string&gt; errorMessages, and that list remains the caller's after the call
    /// completes.
    /// </summary>
    Task<IReadOnlyList<ISetMetafields_MetafieldsSet_Metafields>> SetMetafields(
        List<MetafieldsSetInput> metafields,
        bool bulkUpdate,
        List<string> errorMessages,
        CancellationToken cancellationToken);

    Task<IOperationResult<ICreateProductResult>> CreateProduct(ProductInput input, CancellationToken cancellationToken);

    Task<IOperationResult<IUpdateProductVariantResult>> UpdateProductVariants(string productId,
        IReadOnlyList<ProductVariantsBulkInput> input,
        CancellationToken cancellationToken);

    /// <summary>
    /// Same shape as UpdateProductVariants, plus a ProductVariantsBulkCreateStrategy argument.
    /// </summary>
    Task<IOperationResult<ICreateProductVariantResult>> CreateProductVariants(string productId,
        IReadOnlyList<ProductVariantsBulkInput> input,
        ProductVariantsBulkCreateStrategy createStrategy,
        CancellationToken cancellationToken);

    Task<IOperationResult<IUpdateProductResult>> UpdateProduct(ProductInput input, CancellationToken cancellationToken);

    Task ProductChangeStatus(string id, ProductStatus input, CancellationToken cancellationToken);

    Task DeleteProduct(ProductDeleteInput input, CancellationToken cancellationToken);

    Task DeleteMetafields(List<MetafieldIdentifierInput> metafields, CancellationToken cancellationToken);

    Task DeleteProductVariantsBulk(string productId, List<string> variantIds, CancellationToken cancellationToken);

    Task DeleteMedia(
        string productId,
        List<string> mediaIds,
        CancellationToken cancellationToken);

    Task UpdateMedia(
        string productId,
        List<UpdateMediaInput> medias,
        CancellationToken cancellationToken);

    Task<IOperationResult<ICreateMediaResult>> CreateMedia(
        string productId,
        List<CreateMediaInput> medias,
        CancellationToken cancellationToken);

    /// <summary>
    /// Takes no arguments and returns a bare Task, so the only outcome a caller sees is whether the
    /// task completes or faults.
    /// </summary>
    Task ValidateVersions();

    Task<IEnumerable<IGetLocations_Locations_Edges>> GetLocations(CancellationToken cancellationToken);

    Task<IEnumerable<IGetMarkets_Publications_Nodes>> GetMarkets();

    Task<IOperationResult<ITranslationsRegisterResult>> TranslationsRegister(
        string resourceId,
        List<TranslationInput> translations,
        CancellationToken cancellationToken);

    /// <summary>
    /// Two overloads, one for a single resource id and one for several. Each also takes the locales
    /// to read, and both yield one ShopifyTranslations value.
    /// </summary>
    Task<ShopifyTranslations> GetTranslations(string resourceGId, IEnumerable<string> locales, CancellationToken cancellationToken);

    Task<ShopifyTranslations> GetTranslations(IEnumerable<string> resourceGIds, IEnumerable<string> locales, CancellationToken cancellationToken);

    Task<IEnumerable<IGetLocalizeLanguages_ShopLocales>> GetLocalizeLanguages(CancellationToken cancellationToken);
    
    Task<IList<ShopifyFile>> GetFiles();

    Task<IOperationResult<ICreateFilesResult>> CreateFiles(
        List<FileCreateInput> input,
        CancellationToken cancellationToken);

    Task<IOperationResult<IMediaStatusResult>> GetMediaStatus(string productId, CancellationToken cancellationToken);

    Task<IOperationResult<IUpdateInventoryItemResult>> UpdateInventoryItem(
        string id,
        InventoryItemInput input,
        CancellationToken cancellationToken);

    Task<IEnumerable<IGetProductVariants_Product_Variants_Nodes>> GetProductVariants(
        string productId, CancellationToken cancellationToken);
    
    Task ReorderProductImages(string productId, IReadOnlyList<MoveInput> moves, CancellationToken cancellationToken);

    Task<IOperationResult<ICreateOptionsResult>> CreateOptions(
        string productId, IReadOnlyList<OptionCreateInput> option, CancellationToken cancellationToken);

    Task UpdateOptions(string productId, OptionUpdateInput option, CancellationToken cancellationToken);

    Task DeleteOptions(string productId, IReadOnlyList<string> optionIds, CancellationToken cancellationToken);

    Task DeleteTranslation(string resourceGIds, string key, string locale, CancellationToken cancellationToken);

    Task<IEnumerable<IGetMarketPriceLists_Catalogs_Edges>> GetMarketPriceLists(CancellationToken cancellationToken);

    /// <summary>
    /// input carries the prices to add and variantIdsToDelete names the variant prices to remove.
    /// These match the pricesToAdd and variantIdsToDelete variables of
    /// IUpdatePriceListFixedPricesMutation.
    /// </summary>
    Task<IOperationResult<IUpdatePriceListFixedPricesResult>> UpdatePriceListFixedPrices(
        string priceListId, IReadOnlyList<PriceListPriceInput> input, IReadOnlyList<string> variantIdsToDelete, CancellationToken cancellationToken);

    /// <summary>
    /// The result is nullable, so callers must handle a price list that does not come back.
    /// </summary>
    Task<IGetProductPriceList_PriceList?> GetProductPriceList(string priceListId, string productId, CancellationToken cancellationToken);
    
    Task ReorderVariants(
        string productId,
        IReadOnlyList<ProductVariantPositionInput> input,
        CancellationToken cancellationToken);

    Task<IOperationResult<IGetProductReferencesResult>> GetProductReferences(string id, CancellationToken cancellationToken);

    /// <summary>
    /// Takes no idempotency key, although ISetInventoryQuantitiesMutation.ExecuteAsync requires
    /// one, so the implementation has to supply it.
    /// </summary>
    Task SetInventoryQuantities(
        InventorySetQuantitiesInput input,
        CancellationToken cancellationToken);

    Task<IOperationResult<IGetInventoryQuantitiesResult>> GetInventoryQuantities(
        string inventoryItemId, CancellationToken cancellationToken);
}
