/*
 * Declares the contract callers use to read and write a Shopify store's catalogue through the
 * Admin GraphQL API, together with the StrawberryShake operation and result interfaces behind it
 * and a token service. IShopifyApiClient methods return one of three shapes. Some return the whole
 * IOperationResult, whose Data holds a payload with a UserErrors list. Others return plain lists,
 * edges, nodes or a single object. Many write methods return a bare Task, whose outcome is only
 * completion or a fault. Each operation interface builds one request, which With, WithRequestUri
 * or WithHttpClient can adjust before it runs once via ExecuteAsync or as an observable via Watch.
 */
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    public partial interface IShopifyApiClient
    {
        /// <summary>
        /// Takes the owner type as its only argument. Unlike most read methods here, it has no
        /// CancellationToken, so a caller cannot abort it. It returns edge wrappers rather than
        /// nodes, and each edge's node has exactly the type DeleteMetafieldDefinition expects.
        /// Deleting a definition therefore means reading it through this method first. Because the
        /// result is a List and not an IOperationResult, the caller gets no result object carrying
        /// GraphQL errors or payload user errors.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges>> GetMetafieldDefinitions(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType ownerType);

        /// <summary>
        /// The required access scope is **read_product_listings**.<br/> Retrieves a single collection using the collection's Shopify ID. The response includes various fields of collection data.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionResult>> GetCollection(
            string id,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **read_product_listings**.<br/> Retrieves a list of collections that are available to the shop.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges>> GetCollections(
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scopes are **read_products** and **read_product_listings**.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult>> GetProduct(
            string id,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///
        /// <para>
        /// Retrieves a list of products. Each product contains detailed information about its variants, options, metafields, SEO data, inventory items, media (images/videos), and collections.
        /// </para>
        ///
        /// <para>
        /// Includes:
        /// </para>
        ///
        /// <list type="bullet">
        ///
        /// <item>
        ///
        /// <description>
        /// Media and preview images
        /// </description>
        ///
        /// </item>
        ///
        /// <item>
        ///
        /// <description>
        /// Variants and options
        /// </description>
        ///
        /// </item>
        ///
        /// <item>
        ///
        /// <description>
        /// SEO and metafields
        /// </description>
        ///
        /// </item>
        ///
        /// <item>
        ///
        /// <description>
        /// Inventory and collections
        /// </description>
        ///
        /// </item>
        ///
        /// </list>
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges>> GetProducts(
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **read_publications**.<br/> Retrieves a list of salesChannels (Online Store, POS, etc.) available on the shop.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges>> GetSalesChannels();

        /// <summary>
        /// The required access scope is **write_products**.<br/> Updates an existing collection. The input includes the Shopify ID of the collection and any properties to update.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult>> UpdateCollection(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput updateCategory,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Deletes a collection. The input is the Shopify ID of the collection to be deleted.
        /// </summary>
        public global::System.Threading.Tasks.Task DeleteCollection(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Creates a new collection. The input includes various fields to describe the collection, such as title, handle, and SEO metadata.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollectionResult>> CreateCollection(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_publications** to publish a Publishable object (Collection, Product, etc.).<br/> Publishes a Publishable object to one or more salesChannels.
        /// </summary>
        public global::System.Threading.Tasks.Task PublishablePublish(
            string id,
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_publications** to unpublish a Publishable object (Collection, Product, etc.).<br/> The inverse of PublishablePublish, unpublishes a Publishable object from one or more salesChannels.
        /// </summary>
        public global::System.Threading.Tasks.Task PublishableUnpublish(
            string id,
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Returns a bare Task, so neither the new definition's ID nor any user errors come back to
        /// the caller; a failure can reach the caller only as a faulted task. Among the methods in
        /// this interface, GetMetafieldDefinitions is where a created definition can be read back,
        /// for example to obtain the node that DeleteMetafieldDefinition needs.
        /// </summary>
        public global::System.Threading.Tasks.Task CreateMetafieldDefinition(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Takes a MetafieldDefinitionUpdateInput and returns a bare Task.
        /// IUpdateMetafieldDefinitionMutation, declared further down, yields an UpdatedDefinition
        /// and a UserErrors list for the same kind of input. Through this method the caller sees
        /// neither, only normal completion or a faulted task.
        /// </summary>
        public global::System.Threading.Tasks.Task UpdateMetafieldDefinition(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Takes the whole node from a GetMetafieldDefinitions edge instead of an ID string, which
        /// fixes the call order. The definitions for an owner type must be listed first, and a
        /// definition the caller knows only by ID has to be found in that list before it can be
        /// passed here.
        /// </summary>
        public global::System.Threading.Tasks.Task DeleteMetafieldDefinition(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node metafieldDefinition,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scopes are **write_products** and **write_metaobjects**.<br/>Sets the value of one or more metafields.<br/><br/>This mutation is highly flexible - the accepted inputs and constraints of the API are subject to the type of metafield you're setting.<br/><br/> Refer to **Available types** to know more about the types of metafields you can update.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields>> SetMetafields(
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetInput> metafields,
            bool bulkUpdate,
            global::System.Collections.Generic.List<string> errorMessages,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scopes are **write_products** and **write_inventory**.<br/> Creates a new product in a shop. The input includes various product details such as title, description, vendor, and SEO metadata.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult>> CreateProduct(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Bulk updates multiple product variants.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult>> UpdateProductVariants(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Bulk creates multiple product variants.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult>> CreateProductVariants(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> input,
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy createStrategy,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Updates an existing product. The input includes various product details such as title, description, vendor, and SEO metadata.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductResult>> UpdateProduct(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Changes the product's status. Three options: ARCHIVED to archive a product. ACTIVE to make it active. DRAFT to set it to draft.
        /// </summary>
        public global::System.Threading.Tasks.Task ProductChangeStatus(
            string id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Deletes a product. This happens hard, and is irreversible. The input is the shopifyId of the product to be deleted.
        /// </summary>
        public global::System.Threading.Tasks.Task DeleteProduct(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Removes metafields named by MetafieldIdentifierInput values rather than by metafield
        /// IDs, and returns a bare Task. It is the counterpart of SetMetafields, which returns the
        /// metafields it saved. Here nothing about the removed entries comes back, so a caller that
        /// needs to confirm removal has to read the owner's metafields again.
        /// </summary>
        public global::System.Threading.Tasks.Task DeleteMetafields(
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput> metafields,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Bulk deletes multiple product variants.
        /// </summary>
        public global::System.Threading.Tasks.Task DeleteProductVariantsBulk(
            string productId,
            global::System.Collections.Generic.List<string> variantIds,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The signature pairs a list of media IDs with a single productId, so media belonging to
        /// different products needs one call per product. For example, clearing two images from
        /// each of three products takes three calls with two IDs each. Returns a bare Task, so
        /// which media were removed is not reported back.
        /// </summary>
        public global::System.Threading.Tasks.Task DeleteMedia(
            string productId,
            global::System.Collections.Generic.List<string> mediaIds,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Updates media associated with a product, including images and preview images.
        /// </summary>
        public global::System.Threading.Tasks.Task UpdateMedia(
            string productId,
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> medias,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Creates media associated with a product, including images and preview images.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaResult>> CreateMedia(
            string productId,
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaInput> medias,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Takes no arguments and no CancellationToken and returns a bare Task. Its outcome reaches
        /// the caller only as normal completion or as a faulted task, and it cannot be cancelled
        /// from outside.
        /// </summary>
        public global::System.Threading.Tasks.Task ValidateVersions();

        /// <summary>
        /// Returns the shop's locations as edge wrappers, typed as IEnumerable rather than List. A
        /// caller that needs a count, indexing or several passes should materialise the sequence
        /// once instead of assuming a list. The cancellation token is the only argument, so every
        /// call returns the full set the method selects, with no filter.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges>> GetLocations(
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Unlike GetSalesChannels, which returns a List of publication edges, this returns
        /// IGetMarkets_Publications_Nodes elements directly as nodes, without edge wrappers. It
        /// also takes no CancellationToken. A caller holding both results therefore works with two
        /// different element shapes and reads node fields directly here but through each edge
        /// there.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes>> GetMarkets();

        /// <summary>
        /// The required access scopes are **write_translations** and **read_locales**.<br/> Allows an app to register custom translations for resources. Currently supports metafields for online stores.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterResult>> TranslationsRegister(
            string resourceId,
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationInput> translations,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Overload for a single resource. The global ID and the locales to fetch go in, and the
        /// answer is the ShopifyTranslations type rather than an operation result, so GraphQL
        /// errors are not part of what the caller receives. Locales are plain strings in an
        /// IEnumerable, so any sequence can be passed.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Renraro.ShopifyConnector.ShopifyApiClient.ShopifyTranslations> GetTranslations(
            string resourceGId,
            global::System.Collections.Generic.IEnumerable<string> locales,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Overload for many resources in one call. It returns the same single ShopifyTranslations
        /// object as the one-resource overload, so translations for every listed resource global ID
        /// and every listed locale arrive together in one aggregate. For example, four resources
        /// and two locales are requested in one call instead of four.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Renraro.ShopifyConnector.ShopifyApiClient.ShopifyTranslations> GetTranslations(
            global::System.Collections.Generic.IEnumerable<string> resourceGIds,
            global::System.Collections.Generic.IEnumerable<string> locales,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Returns the shop's locales as an IEnumerable of IGetLocalizeLanguages_ShopLocales, with
        /// only a cancellation token as input. The translation methods in this interface take
        /// locales as plain strings, so a caller that builds locale lists from these results has to
        /// take the string form from each element.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguages_ShopLocales>> GetLocalizeLanguages(
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **read_files**.<br/> Retrieves a list of files that are available to the shop.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::Renraro.ShopifyConnector.ShopifyApiClient.ShopifyFile>> GetFiles();

        /// <summary>
        /// The required access scope is **write_files**.<br/> Creates Shopify hosted image files.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesResult>> CreateFiles(
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInput> input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_files**.<br/> Updates Shopify hosted image files.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesResult>> UpdateFiles(
            global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.FileUpdateInput> input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Takes one StagedUploadInput and returns one staged target, whereas
        /// IStagedUploadsCreateMutation takes a list and returns a nullable StagedTargets list
        /// beside UserErrors. The target tells the caller where and how to send the bytes: the
        /// upload goes to Url with every Parameters entry applied as a name and value pair.
        /// ResourceUrl is then the address by which the uploaded content is referred to, for
        /// instance in file or media creation inputs. Both URLs are typed nullable, so they must be
        /// checked before use.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets> StagedUploadCreate(
            global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Returns the full IOperationResult for the given product. The caller reads Data for the
        /// media status and Errors for GraphQL-level failures itself. The productId is the only
        /// selector, so status for several products needs one call each.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusResult>> GetMediaStatus(
            string productId,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_inventory**.<br/> Updates inventory item information.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult>> UpdateInventoryItem(
            string id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Lists the variants of one product as nodes, without edge wrappers, typed as IEnumerable.
        /// The productId is the only selector, so variants of several products need one call each.
        /// Variant IDs read here are the kind of value DeleteProductVariantsBulk takes as
        /// variantIds alongside the same productId.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes>> GetProductVariants(
            string productId,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Reorders media attached to a product.
        /// </summary>
        public global::System.Threading.Tasks.Task ReorderProductImages(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MoveInput> moves,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Creates options on a product.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsResult>> CreateOptions(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInput> option,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Updates a single product option, that may include option values.
        /// </summary>
        public global::System.Threading.Tasks.Task UpdateOptions(
            string productId,
            global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput option,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Deletes the specified product options from a product. Options must have at least a single value after deletion.
        /// </summary>
        public global::System.Threading.Tasks.Task DeleteOptions(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<string> optionIds,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Addresses one translation by three strings: resourceGIds, key and locale. Removing
        /// several keys, or one key in several locales, takes one call per combination; for
        /// example, two keys in three locales take six calls. Returns a bare Task, so whether a
        /// translation existed is not reported.
        /// </summary>
        public global::System.Threading.Tasks.Task DeleteTranslation(
            string resourceGIds,
            string key,
            string locale,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scopes are **read_content**, **read_product_listings**, and **read_markets**.<br/> Retrieves a list of markets (markets only, excluding sales channels) on a shop. Identifies markets that have an associated fixed price list (catalog) for pricing purposes.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges>> GetMarketPriceLists(
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Updates fixed prices in price list.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult>> UpdatePriceListFixedPrices(
            string priceListId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> input,
            global::System.Collections.Generic.IReadOnlyList<string> variantIdsToDelete,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Reads the price list given by priceListId, narrowed to one product, and returns the
        /// price-list object itself rather than an operation result. It is the read side of
        /// UpdatePriceListFixedPrices, which takes the same priceListId. The catalogs returned by
        /// GetMarketPriceLists are where a market's fixed price list is identified.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList> GetProductPriceList(
            string priceListId,
            string productId,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_products**.<br/> Reorders variants attached to a product.
        /// </summary>
        public global::System.Threading.Tasks.Task ReorderVariants(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantPositionInput> input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **read_products**.<br/> Retrieves a single product using the product's Shopify ID. The response includes various product data.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferencesResult>> GetProductReferences(
            string id,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **write_inventory**.<br/> Sets inventory quantities for inventory items at specified locations.
        /// </summary>
        public global::System.Threading.Tasks.Task SetInventoryQuantities(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetQuantitiesInput input,
            global::System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The required access scope is **read_inventory**.<br/> Retrieves inventory quantities for a specific inventory item.
        /// </summary>
        public global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult>> GetInventoryQuantities(
            string inventoryItemId,
            global::System.Threading.CancellationToken cancellationToken);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ISetMetafieldsResult
    {
        /// <summary>
        /// Root of the metafieldsSet result. SetMetafields in IShopifyApiClient returns a read-only
        /// list whose elements have the same type as Metafields below, not this object. It also
        /// receives a bulkUpdate flag and a caller-owned List&lt;string&gt; errorMessages. The
        /// UserErrors list beside Metafields is the payload's own record of rejected input.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet MetafieldsSet { get; }
    }

    /// <summary>
    /// Return type for `metafieldsSet` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ISetMetafields_MetafieldsSet
    {
        /// <summary>
        /// List of Metafield objects that have been saved.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields> Metafields { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_UserErrors> UserErrors { get; }
    }

    /// <summary>
    /// An auxiliary data type that can be attached to a Shopify resource, such as a
    /// product or a collection, for example.
    ///
    /// Learn more about Shopify's
    /// [metafields capabilities](https://shopify.dev/apps/metafields).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ISetMetafields_MetafieldsSet_Metafields
    {
        /// <summary>
        /// Global ID of a saved metafield. Namespace and Key below, read together with Owner,
        /// identify the same metafield without needing this ID.
        /// </summary>
        global::System.String Id { get; }

        /// <summary>
        /// The data stored in the metafield. Always stored as a string, regardless of the metafield's type.
        /// </summary>
        global::System.String Value { get; }

        /// <summary>
        /// Groups metafields on a resource. Combined with Key, it is unique on a given owner, so
        /// setting the same namespace and key on the same owner twice addresses one metafield
        /// rather than creating two.
        /// </summary>
        global::System.String Namespace { get; }

        /// <summary>
        /// Names the metafield within its Namespace. For example, namespace custom with key
        /// material names one metafield per owner, and Owner tells which resource that is.
        /// </summary>
        global::System.String Key { get; }

        /// <summary>
        /// The type of resource that the metafield is attached to.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner Owner { get; }
    }

    /// <summary>
    /// Represents an error in the input of a mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ISetMetafields_MetafieldsSet_UserErrors
    {
        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IStagedUploadsCreateMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IStagedUploadsCreateMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IStagedUploadsCreateMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IStagedUploadsCreateMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends all staged upload inputs in one mutation and completes once with the whole result.
        /// StagedTargets is nullable and sits next to UserErrors, so a caller must check both
        /// before reading targets. The token defaults to none, which leaves the request
        /// uncancellable unless one is passed.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadInput> input,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Same inputs as ExecuteAsync but with no token. Results are pushed to subscribers instead
        /// of being awaited once, and disposing the subscription stops receiving them. A null
        /// strategy leaves the choice to the client's configured default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateResult>> Watch(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadInput> input,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IStagedUploadsCreateResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scope is **write_products**.
        /// </para>
        ///
        /// <para>
        /// Uploads multiple images and other media files to Shopify.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate StagedUploadsCreate { get; }
    }

    /// <summary>
    /// Return type for `stagedUploadsCreate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IStagedUploadsCreate_StagedUploadsCreate
    {
        /// <summary>
        /// The newly created staged uploads.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets>? StagedTargets { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IStagedUploadsCreate_StagedUploadsCreate_StagedTargets
    {
        /// <summary>
        /// The URL of the staged upload.
        /// </summary>
        global::System.Uri? Url { get; }

        /// <summary>
        /// The resource URL of the staged upload.
        /// </summary>
        global::System.Uri? ResourceUrl { get; }

        /// <summary>
        /// The parameters to apply when uploading the staged upload.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters> Parameters { get; }
    }

    /// <summary>
    /// Staged upload parameter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters
    {
        /// <summary>
        /// The parameter name.
        /// </summary>
        global::System.String Name { get; }

        /// <summary>
        /// The parameter value.
        /// </summary>
        global::System.String Value { get; }
    }

    /// <summary>
    /// Represents an error in the input of a mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IStagedUploadsCreate_StagedUploadsCreate_UserErrors
    {
        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }
    }

    /// <summary>
    /// Provides authentication token management functionality, specifically handling OAuth 2.0
    /// client credentials flow for Shopify API authentication. This service is responsible for
    /// retrieving, caching, and renewing authentication tokens for secure API access.
    /// </summary>
    public interface ITokenService
    {
        /// <summary>
        /// Retrieves an authentication token for Shopify Admin API using client credentials.
        /// The token is cached until it expires.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation, containing the authentication token.</returns>
        global::System.Threading.Tasks.Task<string> GetTokenAsync();

        /// <summary>
        /// Forces renewal of the current authentication token by clearing the cached token
        /// and obtaining a new one.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation, containing the new authentication token.</returns>
        global::System.Threading.Tasks.Task<string> RenewTokenAsync();
    }

    /// <summary>
    /// The required access scopes are **write_translations** and **read_locales**.
    /// <br/>
    /// Allows an app to register custom translations for resources. Currently supports metafields for online stores.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ITranslationsRegisterMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        ITranslationsRegisterMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        ITranslationsRegisterMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        ITranslationsRegisterMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Registers the given translations for one resourceId in a single request. The payload
        /// carries nothing but UserErrors, so no translation data comes back. Success shows only as
        /// an empty UserErrors list and no Errors on the operation result.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterResult>> ExecuteAsync(
            string resourceId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationInput> translations,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form of the translations request. The resourceId and translations are the
        /// same as for ExecuteAsync. A subscriber receives results as they are pushed, and leaving
        /// strategy null keeps the client's default execution strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterResult>> Watch(
            string resourceId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationInput> translations,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ITranslationsRegisterResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scopes are **write_translations** and **read_locales**.
        /// </para>
        ///
        /// <para>
        /// Allows an app to register custom translations for resources. Currently supports metafields for online stores.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister TranslationsRegister { get; }
    }

    /// <summary>
    /// Return type for `translationsRegister` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ITranslationsRegister_TranslationsRegister
    {
        /// <summary>
        /// The list of errors that occurred from executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister_UserErrors> UserErrors { get; }
    }

    /// <summary>
    /// Error codes for failed Translation mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ITranslationsRegister_TranslationsRegister_UserErrors
    {
        /// <summary>
        /// Text of a rejected translation. Field beside it gives the path to the input that caused
        /// the error, with each entry one step of that path, so a message can be matched back to
        /// the offending entry among the submitted translations.
        /// </summary>
        global::System.String Message { get; }

        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }
    }

    /// <summary>
    /// The required access scope is **write_products**.
    /// <br/>
    /// Updates an existing collection. The input includes the Shopify ID of the collection and any properties to update.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollectionMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IUpdateCollectionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IUpdateCollectionMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IUpdateCollectionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends one CollectionInput that carries both the collection's ID and the properties to
        /// change. The payload's Collection is typed nullable, so code reading the returned Handle,
        /// Seo or UpdatedAt must check Collection and UserErrors first.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult>> ExecuteAsync(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable variant of the collection update with the same CollectionInput. Results reach
        /// subscribers rather than an awaited task, and a null strategy means the client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollectionResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scope is **write_products**.
        /// </para>
        ///
        /// <para>
        /// Updates an existing collection. The input includes the Shopify ID of the collection and any properties to update.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate CollectionUpdate { get; }
    }

    /// <summary>
    /// Return type for `collectionUpdate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollection_CollectionUpdate
    {
        /// <summary>
        /// The updated collection.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection? Collection { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_UserErrors> UserErrors { get; }
    }

    /// <summary>
    /// A group of products in a Shopify store.
    /// The collection resource lets you configure and manage rule-based and manual collections.
    /// Collections can contain up to 250 product entries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollection_CollectionUpdate_Collection
    {
        /// <summary>
        /// A globally-unique ID.
        /// </summary>
        global::System.String Id { get; }

        /// <summary>
        /// The description of the collection, complete with HTML formatting.
        /// </summary>
        global::System.String? DescriptionHtml { get; }

        /// <summary>
        /// A unique, human-friendly string for the collection, automatically generated from the collection's title.
        /// This value's used in the online store URL for the collection, and is referenced by
        /// [Liquid](https://shopify.github.io/liquid/) when adding [collection filters to a theme](https://shopify.dev/tutorials/add-collection-filters-theme).
        /// </summary>
        global::System.String Handle { get; }

        /// <summary>
        /// The collection's name. Limited to 255 characters.
        /// </summary>
        global::System.String Title { get; }

        /// <summary>
        /// The collection's SEO information.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection_Seo Seo { get; }

        /// <summary>
        /// Timestamp of when the collection was last updated.
        /// </summary>
        global::System.DateTimeOffset UpdatedAt { get; }
    }

    /// <summary>
    /// The collection's SEO information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollection_CollectionUpdate_Collection_Seo
    {
        /// <summary>
        /// The SEO title of the collection.
        /// </summary>
        global::System.String? Title { get; }

        /// <summary>
        /// The SEO description of the collection.
        /// </summary>
        global::System.String? Description { get; }
    }

    /// <summary>
    /// Represents an error in the input of a mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollection_CollectionUpdate_UserErrors
    {
        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }
    }

    /// <summary>
    /// The required access scope is **write_files**.
    /// <br/>
    /// Updates Shopify hosted image files.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateFilesMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IUpdateFilesMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IUpdateFilesMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IUpdateFilesMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Takes the list under the name files; its elements are the same FileUpdateInput type that
        /// UpdateFiles in IShopifyApiClient receives as input. The payload returns the updated
        /// Files list, which is nullable and holds each file's Id and Alt. Its UserErrors carry a
        /// nullable FilesErrorCode, so an error may have no code.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.FileUpdateInput> files,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable variant of the file update. It takes the same files list, and a null strategy
        /// falls back to the client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesResult>> Watch(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.FileUpdateInput> files,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateFilesResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scope is **write_Files**.
        /// </para>
        ///
        /// <para>
        /// Updates Files.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate FileUpdate { get; }
    }

    /// <summary>
    /// Return type for `fileUpdate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateFiles_FileUpdate
    {
        /// <summary>
        /// The updated file.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_Files>? Files { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_UserErrors> UserErrors { get; }
    }

    /// <summary>
    /// Returns a File resource by ID.
    ///
    /// The file resource represents any file that merchants upload through the Files page in the Shopify admin or that are generated by the Shopify API.
    /// The File resource is an interface that's implemented by the different file types.
    /// These file types are represented by the following objects:
    ///
    /// GenericFile
    ///
    /// MediaImage
    ///
    /// Video.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateFiles_FileUpdate_Files
    {
        /// <summary>
        /// A globally-unique ID.
        /// </summary>
        global::System.String Id { get; }

        /// <summary>
        /// A word or phrase to share the nature or contents of a media.
        /// </summary>
        global::System.String? Alt { get; }
    }

    /// <summary>
    /// Represents an error that happens during execution of a file query or mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateFiles_FileUpdate_UserErrors
    {
        /// <summary>
        /// Represents a file error code.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? Code { get; }

        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }
    }

    /// <summary>
    /// The required access scope is **write_inventory**.
    /// <br/>
    /// Updates inventory item information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateInventoryItemMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IUpdateInventoryItemMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IUpdateInventoryItemMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IUpdateInventoryItemMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// The inventory item's id travels separately from the InventoryItemInput, so the input
        /// describes only the changes while the id picks the item. The payload's InventoryItem is
        /// nullable and carries only its Id. Its UserErrors hold just a Message with no field path,
        /// so an error cannot be traced to a particular input field.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult>> ExecuteAsync(
            string id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput input,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable variant of the inventory item update. It keeps the same split between id and
        /// input, and a null strategy means the client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult>> Watch(
            string id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateInventoryItemResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scope is **write_inventory**.
        /// </para>
        ///
        /// <para>
        /// Updates inventory item information.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate InventoryItemUpdate { get; }
    }

    /// <summary>
    /// Return type for `inventoryItemUpdate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateInventoryItem_InventoryItemUpdate
    {
        /// <summary>
        /// The updated inventory item.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_InventoryItem? InventoryItem { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_UserErrors> UserErrors { get; }
    }

    /// <summary>
    /// Represents a barcode, SKU, and cost that can be associated with a variant.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateInventoryItem_InventoryItemUpdate_InventoryItem
    {
        /// <summary>
        /// A globally-unique ID.
        /// </summary>
        global::System.String Id { get; }
    }

    /// <summary>
    /// Represents an error in the input of a mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateInventoryItem_InventoryItemUpdate_UserErrors
    {
        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }
    }

    /// <summary>
    /// The required access scope is **write_products**.
    /// <br/>
    /// Updates a single media object that's attached to a specified product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMediaMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IUpdateMediaMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IUpdateMediaMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IUpdateMediaMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Updates several media of one product in one request, with productId scoping every entry
        /// in media. Two error lists come back. MediaUserErrors is current, while UserErrors
        /// carries the Obsolete attribute, so reading it raises an obsolete-member warning.
        /// UpdateMedia in IShopifyApiClient returns a bare Task, so neither list reaches its
        /// caller.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult>> ExecuteAsync(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> media,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable variant of the media update. It takes the same productId and media list, and
        /// results are pushed to subscribers.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult>> Watch(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> media,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMediaResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scope is **write_products**.
        /// </para>
        ///
        /// <para>
        /// Updates a single media object that's attached to a specified product.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia ProductUpdateMedia { get; }
    }

    /// <summary>
    /// Return type for `productUpdateMedia` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMedia_ProductUpdateMedia
    {
        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia_MediaUserErrors> MediaUserErrors { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        [global::System.Obsolete]
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia_UserErrors> UserErrors { get; }
    }

    /// <summary>
    /// Represents an error in the input of a mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMedia_ProductUpdateMedia_MediaUserErrors
    {
        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMedia_ProductUpdateMedia_UserErrors
    {
        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }
    }

    /// <summary>
    /// The required access scope is **write_products**.
    /// <br/>
    /// Updates a metafield definition.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMetafieldDefinitionMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IUpdateMetafieldDefinitionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IUpdateMetafieldDefinitionMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IUpdateMetafieldDefinitionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends one MetafieldDefinitionUpdateInput under the name definition. The payload's
        /// UpdatedDefinition is nullable and holds only its Id. UserErrors carry the field path and
        /// message for rejected input.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult>> ExecuteAsync(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput definition,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable variant of the definition update. It takes the same definition input, and a
        /// null strategy uses the client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput definition,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMetafieldDefinitionResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scope is **write_products**.
        /// </para>
        ///
        /// <para>
        /// Updates a metafield definition.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinition_MetafieldDefinitionUpdate MetafieldDefinitionUpdate { get; }
    }

    /// <summary>
    /// Return type for `metafieldDefinitionUpdate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMetafieldDefinition_MetafieldDefinitionUpdate
    {
        /// <summary>
        /// The updated metafield definition.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition? UpdatedDefinition { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition
    {
        /// <summary>
        /// A globally-unique ID.
        /// </summary>
        global::System.String Id { get; }
    }

    /// <summary>
    /// Represents an error in the input of a mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors
    {
        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }
    }

    /// <summary>
    /// The required access scope is **write_products**.
    /// <br/>
    /// Updates a single product option, that may include option values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateOptionMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IUpdateOptionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IUpdateOptionMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IUpdateOptionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Updates one option of one product, the same pairing of productId and OptionUpdateInput
        /// that UpdateOptions in IShopifyApiClient takes. The payload holds only UserErrors, each
        /// with a field path, a message and a nullable code. Changing two options therefore needs
        /// two calls.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionResult>> ExecuteAsync(
            string productId,
            global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput option,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable variant of the option update. It takes the same productId and option, and
        /// results reach subscribers instead of an awaited task.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionResult>> Watch(
            string productId,
            global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput option,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateOptionResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scope is **write_products**.
        /// </para>
        ///
        /// <para>
        /// Updates a single product option, that may include option values.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOption_ProductOptionUpdate ProductOptionUpdate { get; }
    }

    /// <summary>
    /// Return type for `productOptionUpdate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateOption_ProductOptionUpdate
    {
        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOption_ProductOptionUpdate_UserErrors> UserErrors { get; }
    }

    /// <summary>
    /// Represents an error in the input of a mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateOption_ProductOptionUpdate_UserErrors
    {
        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

        /// <summary>
        /// A message describing the error.
        /// </summary>
        global::System.String Message { get; }

        /// <summary>
        /// Machine-readable reason for the error. It is typed nullable, so an error may arrive
        /// without a code, and a switch over Code needs a null case with Message as the fallback.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode? Code { get; }
    }

    /// <summary>
    /// The required access scope is **write_products**.
    /// <br/>
    /// Updates fixed prices in price list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdatePriceListFixedPricesMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IUpdatePriceListFixedPricesMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IUpdatePriceListFixedPricesMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IUpdatePriceListFixedPricesMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Adds and removes fixed prices on one price list in one request: pricesToAdd sets prices,
        /// and variantIdsToDelete drops fixed prices for those variants. The payload reports the
        /// two outcomes separately in PricesAdded and DeletedFixedPriceVariantIds, so each can be
        /// compared with what was sent. For example, after sending three prices and two variant
        /// IDs, the caller counts PricesAdded against 3 and the deleted IDs against 2.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult>> ExecuteAsync(
            string priceListId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> pricesToAdd,
            global::System.Collections.Generic.IReadOnlyList<string> variantIdsToDelete,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable variant of the price-list update. It takes the same three lists, and a null
        /// strategy means the client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult>> Watch(
            string priceListId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> pricesToAdd,
            global::System.Collections.Generic.IReadOnlyList<string> variantIdsToDelete,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdatePriceListFixedPricesResult
    {
        /// <summary>
        ///
        /// <para>
        /// The required access scope is **write_products**.
        /// </para>
        ///
        /// <para>
        /// Updates fixed prices in price list.
        /// </para>
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate PriceListFixedPricesUpdate { get; }
    }

    /// <summary>
    /// Return type for `priceListFixedPricesUpdate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate
    {
        /// <summary>
        /// The product variant IDs for which fixed prices are deleted.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> DeletedFixedPriceVariantIds { get; }

        /// <summary>
        /// The price list the update applied to, typed nullable. It holds only its Id, so it
        /// confirms which list was touched rather than describing its prices.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList? PriceList { get; }

        /// <summary>
        /// The list of prices that have been added.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded> PricesAdded { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors> UserErrors { get; }
    }

    /// <summary>
    /// The catalog's price list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList
    {
        /// <summary>
        /// A globally-unique ID.
        /// </summary>
        global::System.String Id { get; }
    }

    /// <summary>
    /// Represents a new fixed price to set on a product variant.
    ///
    /// A zero price in Shopify is considered just another price, so the fixed price whose price amount is
    /// zero is considered a "Free" product. Understand that this is not the same thing as "Not available".
    /// If you want to exclude a product variant from a price list, use priceListFixedPricesDeleteMutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded
    {
        /// <summary>
        /// The price of one added fixed price, typed non-nullable. PricesAdded holds one such entry
        /// for each price that was added.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price Price { get; }
    }
}
