/*
 * Gathers every query and mutation of the store's admin GraphQL interface behind one client
 * object, so a caller needs only this one dependency. The constructor receives 54 operation
 * objects, rejects any null one with an ArgumentNullException, and stores each in a readonly
 * field. Each public property returns its field unchanged. The client has no behaviour of its own:
 * using an operation goes straight to the object supplied at construction. The operations share no
 * state, and nothing requires a call order beyond building the client once with every argument.
 */
using System;
using System.Net.Http;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Acts purely as a facade. It holds no HTTP, serialization or caching logic itself and only
    /// hands out the operation objects it was given, each through a get-only property with the same
    /// name as its field minus the underscore.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ConferenceClient : global::Renraro.ShopifyConnector.ShopifyApiClient.IConferenceClient
    {
        /// <summary>
        /// First of 54 readonly operation fields. Each is assigned exactly once in the constructor,
        /// is never null afterwards, and is returned as-is by the matching property.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollectionMutation _createCollection;
        /// <summary>
        /// Backs CreateFiles. Every read of the property returns this same instance, so callers of
        /// one client all share it.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesMutation _createFiles;
        /// <summary>
        /// Backs CreateMedia. It is kept separate from _createFiles and _updateMedia, so each of
        /// these mutations can be supplied or replaced on its own.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaMutation _createMedia;
        /// <summary>
        /// Backs CreateMetafieldDefinition. The update and delete definition mutations are held in
        /// their own fields further down, not behind this one.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinitionMutation _createMetafieldDefinition;
        /// <summary>
        /// Backs CreateOptions. Option handling is split across three fields: this one,
        /// _deleteOptions and _updateOption.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsMutation _createOptions;
        /// <summary>
        /// Backs CreateProduct. Like every field here it is typed by its interface, so any
        /// implementation of ICreateProductMutation can be passed in.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductMutation _createProduct;
        /// <summary>
        /// Backs CreateProductVariant. Variants have their own create, bulk delete, update, reorder
        /// and query fields rather than going through the product operations.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantMutation _createProductVariant;
        /// <summary>
        /// First of the delete mutations. They follow the create group in the same order that the
        /// constructor parameters and the properties use.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionMutation _deleteCollection;
        /// <summary>
        /// Backs DeleteMedia, the counterpart of _createMedia and _updateMedia.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaMutation _deleteMedia;
        /// <summary>
        /// Backs DeleteMetafieldDefinition. This is distinct from _deleteMetafields, which backs
        /// the property for removing metafield values.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionMutation _deleteMetafieldDefinition;
        /// <summary>
        /// Backs DeleteMetafields. _setMetafields handles writing those values.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsMutation _deleteMetafields;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsMutation _deleteOptions;
        /// <summary>
        /// Backs DeleteProduct. Changing a product's status goes through _productChangeStatus
        /// instead.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductMutation _deleteProduct;
        /// <summary>
        /// Backs DeleteProductVariantsBulk. It is the only delete operation here whose type name
        /// marks it as a bulk operation.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkMutation _deleteProductVariantsBulk;
        /// <summary>
        /// Backs DeleteTranslation. Writing translations goes through _translationsRegister.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationMutation _deleteTranslation;
        /// <summary>
        /// First of the query fields. Queries and mutations are stored side by side and are told
        /// apart only by the Query or Mutation suffix of their interface types.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionQuery _getCollection;
        /// <summary>
        /// Backs GetCollections. The single-collection lookup has its own field just above.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsQuery _getCollections;
        /// <summary>
        /// Backs GetGenericFile. Image and video file listings are held in _getMediaImageFiles and
        /// _getVideoFiles.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileQuery _getGenericFile;
        /// <summary>
        /// Backs GetInventoryQuantities, the read side of the inventory operations.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesQuery _getInventoryQuantities;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesQuery _getLocalizeLanguages;
        /// <summary>
        /// Backs GetLocations. This is a separate object from the inventory operations that take
        /// location data.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocationsQuery _getLocations;
        /// <summary>
        /// Backs GetMarketPriceLists. Markets themselves come from _getMarkets and product prices
        /// from _getProductPriceList.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsQuery _getMarketPriceLists;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsQuery _getMarkets;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFilesQuery _getMediaImageFiles;
        /// <summary>
        /// Backs GetMetafieldDefinitions, the read side of the three definition mutations.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsQuery _getMetafieldDefinitions;
        /// <summary>
        /// Backs GetProduct. The paged product listing is held separately in _getProducts.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductQuery _getProduct;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListQuery _getProductPriceList;
        /// <summary>
        /// Backs GetProductReferences, its own query object apart from _getProduct.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferencesQuery _getProductReferences;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductsQuery _getProducts;
        /// <summary>
        /// Backs GetProductVariants, the read side of the variant mutations.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariantsQuery _getProductVariants;
        /// <summary>
        /// Backs GetSalesChannels. The publish and unpublish mutations are held in their own
        /// fields.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannelsQuery _getSalesChannels;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesQuery _getTranslatableResources;
        /// <summary>
        /// Backs GetTranslatableResourcesByIds. This is a separate object from
        /// _getTranslatableResources, so the two queries can be supplied independently.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIdsQuery _getTranslatableResourcesByIds;
        /// <summary>
        /// Holds the ApiVersions query. It sits among the Get fields rather than at the start, and
        /// its constructor parameter and property keep that same position.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersionsQuery _apiVersions;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFilesQuery _getVideoFiles;
        /// <summary>
        /// Backs MediaStatus, a query placed among the mutations in this ordering.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusQuery _mediaStatus;
        /// <summary>
        /// Mutations resume here. From this field on, no name starts with Create, Delete or Get.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusMutation _productChangeStatus;
        /// <summary>
        /// Backs PublishablePublish. _publishableUnpublish is the matching opposite.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishMutation _publishablePublish;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishMutation _publishableUnpublish;
        /// <summary>
        /// Backs ReorderProductImages. _reorderVariants handles the ordering of variants.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesMutation _reorderProductImages;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsMutation _reorderVariants;
        /// <summary>
        /// Backs SetInventoryQuantities. Reading stock uses _getInventoryQuantities and changing
        /// inventory items uses _updateInventoryItem, so each goes through a different object.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantitiesMutation _setInventoryQuantities;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsMutation _setMetafields;
        /// <summary>
        /// Backs StagedUploadsCreate, the only mutation whose name puts the verb last.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateMutation _stagedUploadsCreate;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterMutation _translationsRegister;
        /// <summary>
        /// First of the update mutations, which close the ordering.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionMutation _updateCollection;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesMutation _updateFiles;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemMutation _updateInventoryItem;
        /// <summary>
        /// Backs UpdateMedia, which is distinct from _updateFiles just above.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaMutation _updateMedia;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionMutation _updateMetafieldDefinition;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionMutation _updateOption;
        /// <summary>
        /// Backs UpdatePriceListFixedPrices, the only write operation for price lists in this
        /// client.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesMutation _updatePriceListFixedPrices;
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductMutation _updateProduct;
        /// <summary>
        /// Last operation field. The constructor assigns it last, so it is reached only when all 53
        /// earlier arguments were non-null.
        /// </summary>
        private readonly global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantMutation _updateProductVariant;

        /// <summary>
        /// Takes one argument per operation, in the same order as the fields. Every argument is
        /// required, since there are no optional parameters, overloads or default instances.
        /// Construction either stores all 54 objects or throws, so a half-filled client can never
        /// be observed.
        /// </summary>
        public ConferenceClient(global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollectionMutation createCollection, global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesMutation createFiles, global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaMutation createMedia, global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinitionMutation createMetafieldDefinition, global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsMutation createOptions, global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductMutation createProduct, global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantMutation createProductVariant, global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionMutation deleteCollection, global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaMutation deleteMedia, global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionMutation deleteMetafieldDefinition, global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsMutation deleteMetafields, global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsMutation deleteOptions, global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductMutation deleteProduct, global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkMutation deleteProductVariantsBulk, global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationMutation deleteTranslation, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionQuery getCollection, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsQuery getCollections, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileQuery getGenericFile, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesQuery getInventoryQuantities, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesQuery getLocalizeLanguages, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocationsQuery getLocations, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsQuery getMarketPriceLists, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsQuery getMarkets, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFilesQuery getMediaImageFiles, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsQuery getMetafieldDefinitions, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductQuery getProduct, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListQuery getProductPriceList, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferencesQuery getProductReferences, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductsQuery getProducts, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariantsQuery getProductVariants, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannelsQuery getSalesChannels, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesQuery getTranslatableResources, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIdsQuery getTranslatableResourcesByIds, global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersionsQuery apiVersions, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFilesQuery getVideoFiles, global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusQuery mediaStatus, global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusMutation productChangeStatus, global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishMutation publishablePublish, global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishMutation publishableUnpublish, global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesMutation reorderProductImages, global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsMutation reorderVariants, global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantitiesMutation setInventoryQuantities, global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsMutation setMetafields, global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateMutation stagedUploadsCreate, global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterMutation translationsRegister, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionMutation updateCollection, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesMutation updateFiles, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemMutation updateInventoryItem, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaMutation updateMedia, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionMutation updateMetafieldDefinition, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionMutation updateOption, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesMutation updatePriceListFixedPrices, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductMutation updateProduct, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantMutation updateProductVariant)
        {
            // Each assignment uses a throw expression. The field is written only when the argument
            // is non-null; otherwise ArgumentNullException is raised with the parameter name taken
            // from nameof, so the name stays correct if the parameter is renamed.
            _createCollection = createCollection ??
                throw new System.ArgumentNullException(nameof(createCollection));
            // Checks run top to bottom. If both createFiles and createMedia are null, the
            // exception names createFiles and the later arguments are never examined.
            _createFiles = createFiles ??
                throw new System.ArgumentNullException(nameof(createFiles));
            // Reached only after createCollection and createFiles passed. A null createMedia is
            // reported even if further arguments are also null.
            _createMedia = createMedia ??
                throw new System.ArgumentNullException(nameof(createMedia));
            _createMetafieldDefinition = createMetafieldDefinition ??
                throw new System.ArgumentNullException(nameof(createMetafieldDefinition));
            _createOptions = createOptions ??
                throw new System.ArgumentNullException(nameof(createOptions));
            // createProduct gets no special treatment. A missing product mutation fails
            // construction exactly like any other missing operation.
            _createProduct = createProduct ??
                throw new System.ArgumentNullException(nameof(createProduct));
            _createProductVariant = createProductVariant ??
                throw new System.ArgumentNullException(nameof(createProductVariant));
            // The delete checks follow the create checks, so a null delete argument is reported
            // only when every create argument was supplied.
            _deleteCollection = deleteCollection ??
                throw new System.ArgumentNullException(nameof(deleteCollection));
            _deleteMedia = deleteMedia ??
                throw new System.ArgumentNullException(nameof(deleteMedia));
            _deleteMetafieldDefinition = deleteMetafieldDefinition ??
                throw new System.ArgumentNullException(nameof(deleteMetafieldDefinition));
            _deleteMetafields = deleteMetafields ??
                throw new System.ArgumentNullException(nameof(deleteMetafields));
            _deleteOptions = deleteOptions ??
                throw new System.ArgumentNullException(nameof(deleteOptions));
            _deleteProduct = deleteProduct ??
                throw new System.ArgumentNullException(nameof(deleteProduct));
            // Passing an object here only proves it is non-null. Nothing in this constructor calls
            // or inspects the operation.
            _deleteProductVariantsBulk = deleteProductVariantsBulk ??
                throw new System.ArgumentNullException(nameof(deleteProductVariantsBulk));
            _deleteTranslation = deleteTranslation ??
                throw new System.ArgumentNullException(nameof(deleteTranslation));
            // From here the arguments are queries. A null query fails construction in the same way
            // as a null mutation, with no lazy or optional fallback.
            _getCollection = getCollection ??
                throw new System.ArgumentNullException(nameof(getCollection));
            _getCollections = getCollections ??
                throw new System.ArgumentNullException(nameof(getCollections));
            _getGenericFile = getGenericFile ??
                throw new System.ArgumentNullException(nameof(getGenericFile));
            _getInventoryQuantities = getInventoryQuantities ??
                throw new System.ArgumentNullException(nameof(getInventoryQuantities));
            _getLocalizeLanguages = getLocalizeLanguages ??
                throw new System.ArgumentNullException(nameof(getLocalizeLanguages));
            _getLocations = getLocations ??
                throw new System.ArgumentNullException(nameof(getLocations));
            _getMarketPriceLists = getMarketPriceLists ??
                throw new System.ArgumentNullException(nameof(getMarketPriceLists));
            _getMarkets = getMarkets ??
                throw new System.ArgumentNullException(nameof(getMarkets));
            _getMediaImageFiles = getMediaImageFiles ??
                throw new System.ArgumentNullException(nameof(getMediaImageFiles));
            _getMetafieldDefinitions = getMetafieldDefinitions ??
                throw new System.ArgumentNullException(nameof(getMetafieldDefinitions));
            // If getProduct is the only null argument, the exception's ParamName is getProduct,
            // and every field assigned before it is discarded along with the unfinished object.
            _getProduct = getProduct ??
                throw new System.ArgumentNullException(nameof(getProduct));
            _getProductPriceList = getProductPriceList ??
                throw new System.ArgumentNullException(nameof(getProductPriceList));
            _getProductReferences = getProductReferences ??
                throw new System.ArgumentNullException(nameof(getProductReferences));
            _getProducts = getProducts ??
                throw new System.ArgumentNullException(nameof(getProducts));
            _getProductVariants = getProductVariants ??
                throw new System.ArgumentNullException(nameof(getProductVariants));
            _getSalesChannels = getSalesChannels ??
                throw new System.ArgumentNullException(nameof(getSalesChannels));
            _getTranslatableResources = getTranslatableResources ??
                throw new System.ArgumentNullException(nameof(getTranslatableResources));
            _getTranslatableResourcesByIds = getTranslatableResourcesByIds ??
                throw new System.ArgumentNullException(nameof(getTranslatableResourcesByIds));
            // apiVersions is checked between getTranslatableResourcesByIds and getVideoFiles,
            // matching its parameter position. If both apiVersions and getVideoFiles are null, the
            // message names apiVersions.
            _apiVersions = apiVersions ??
                throw new System.ArgumentNullException(nameof(apiVersions));
            _getVideoFiles = getVideoFiles ??
                throw new System.ArgumentNullException(nameof(getVideoFiles));
            // mediaStatus is a query checked amid the mutation arguments, in keeping with its
            // field position.
            _mediaStatus = mediaStatus ??
                throw new System.ArgumentNullException(nameof(mediaStatus));
            // From here to the end the arguments are mutations again.
            _productChangeStatus = productChangeStatus ??
                throw new System.ArgumentNullException(nameof(productChangeStatus));
            _publishablePublish = publishablePublish ??
                throw new System.ArgumentNullException(nameof(publishablePublish));
            _publishableUnpublish = publishableUnpublish ??
                throw new System.ArgumentNullException(nameof(publishableUnpublish));
            _reorderProductImages = reorderProductImages ??
                throw new System.ArgumentNullException(nameof(reorderProductImages));
            _reorderVariants = reorderVariants ??
                throw new System.ArgumentNullException(nameof(reorderVariants));
            _setInventoryQuantities = setInventoryQuantities ??
                throw new System.ArgumentNullException(nameof(setInventoryQuantities));
            _setMetafields = setMetafields ??
                throw new System.ArgumentNullException(nameof(setMetafields));
            // A null stagedUploadsCreate fails here even if the caller never intends to upload
            // anything, because every operation is mandatory.
            _stagedUploadsCreate = stagedUploadsCreate ??
                throw new System.ArgumentNullException(nameof(stagedUploadsCreate));
            _translationsRegister = translationsRegister ??
                throw new System.ArgumentNullException(nameof(translationsRegister));
            _updateCollection = updateCollection ??
                throw new System.ArgumentNullException(nameof(updateCollection));
            _updateFiles = updateFiles ??
                throw new System.ArgumentNullException(nameof(updateFiles));
            // Each check reads only its own argument, so the order of these statements affects
            // only which name a failure reports.
            _updateInventoryItem = updateInventoryItem ??
                throw new System.ArgumentNullException(nameof(updateInventoryItem));
            _updateMedia = updateMedia ??
                throw new System.ArgumentNullException(nameof(updateMedia));
            _updateMetafieldDefinition = updateMetafieldDefinition ??
                throw new System.ArgumentNullException(nameof(updateMetafieldDefinition));
            _updateOption = updateOption ??
                throw new System.ArgumentNullException(nameof(updateOption));
            _updatePriceListFixedPrices = updatePriceListFixedPrices ??
                throw new System.ArgumentNullException(nameof(updatePriceListFixedPrices));
            // Second to last check. updateProduct is validated before updateProductVariant,
            // matching the parameter order.
            _updateProduct = updateProduct ??
                throw new System.ArgumentNullException(nameof(updateProduct));
            // Last check. Once it passes every field holds a non-null operation, which is why the
            // properties can return the fields without checking them.
            _updateProductVariant = updateProductVariant ??
                throw new System.ArgumentNullException(nameof(updateProductVariant));
        }

        /// <summary>
        /// Fixed name for this client. It is static, so it can be read without an instance, and its
        /// value is the same string as the class name.
        /// </summary>
        public static string ClientName => "ConferenceClient";

        /// <summary>
        /// ENDPOINT: Creates a new collection.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollectionMutation CreateCollection =>
            _createCollection;

        /// <summary>
        /// ENDPOINT: Creates new files. If you're working with images, consider using the mediaCreate mutation to work with all media types at once.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesMutation CreateFiles =>
            _createFiles;

        /// <summary>
        /// ENDPOINT: Adds media to a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaMutation CreateMedia =>
            _createMedia;

        /// <summary>
        /// ENDPOINT: Creates a new metafield definition.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinitionMutation CreateMetafieldDefinition =>
            _createMetafieldDefinition;

        /// <summary>
        /// ENDPOINT: Creates multiple options on a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsMutation CreateOptions =>
            _createOptions;

        /// <summary>
        /// ENDPOINT: Creates a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductMutation CreateProduct =>
            _createProduct;

        /// <summary>
        /// ENDPOINT: Creates a variant on a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantMutation CreateProductVariant =>
            _createProductVariant;

        /// <summary>
        /// ENDPOINT: Deletes a collection.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionMutation DeleteCollection =>
            _deleteCollection;

        /// <summary>
        /// ENDPOINT: Deletes media from a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaMutation DeleteMedia =>
            _deleteMedia;

        /// <summary>
        /// ENDPOINT: Deletes a metafield definition. Optionally deletes all associated metafields asyncronously.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionMutation DeleteMetafieldDefinition =>
            _deleteMetafieldDefinition;

        /// <summary>
        /// ENDPOINT: Deletes multiple metafields from an array of ownerIds, namespaces, and keys.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsMutation DeleteMetafields =>
            _deleteMetafields;

        /// <summary>
        /// ENDPOINT: Deletes multiple options on a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsMutation DeleteOptions =>
            _deleteOptions;

        /// <summary>
        /// ENDPOINT: Deletes a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductMutation DeleteProduct =>
            _deleteProduct;

        /// <summary>
        /// ENDPOINT: Deletes multiple variants in a single GraphQL call.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkMutation DeleteProductVariantsBulk =>
            _deleteProductVariantsBulk;

        /// <summary>
        /// ENDPOINT: Removes localized content for an app owned resource and locale.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationMutation DeleteTranslation =>
            _deleteTranslation;

        /// <summary>
        /// ENDPOINT: Returns a Collection resource by ID.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionQuery GetCollection =>
            _getCollection;

        /// <summary>
        /// ENDPOINT: Returns a list of collections in shop.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsQuery GetCollections =>
            _getCollections;

        /// <summary>
        /// ENDPOINT: Returns a GenericFile by ID.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileQuery GetGenericFile =>
            _getGenericFile;

        /// <summary>
        /// ENDPOINT: Returns Inventory Quantities by ID and name.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesQuery GetInventoryQuantities =>
            _getInventoryQuantities;

        /// <summary>
        /// ENDPOINT: Returns all shop locales, including unpublished ones.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesQuery GetLocalizeLanguages =>
            _getLocalizeLanguages;

        /// <summary>
        /// ENDPOINT: Returns a list of locations.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocationsQuery GetLocations =>
            _getLocations;

        /// <summary>
        /// ENDPOINT: Returns all price list rules for a market.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsQuery GetMarketPriceLists =>
            _getMarketPriceLists;

        /// <summary>
        /// ENDPOINT: Returns a list of markets.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsQuery GetMarkets =>
            _getMarkets;

        /// <summary>
        /// ENDPOINT: Returns a paginated list of MediaImage objects.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFilesQuery GetMediaImageFiles =>
            _getMediaImageFiles;

        /// <summary>
        /// ENDPOINT: Returns a list of metafield definitions for a resource type.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsQuery GetMetafieldDefinitions =>
            _getMetafieldDefinitions;

        /// <summary>
        /// ENDPOINT: Returns a Product resource by ID.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductQuery GetProduct =>
            _getProduct;

        /// <summary>
        /// ENDPOINT: Returns a list of all product prices associated with a price list.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListQuery GetProductPriceList =>
            _getProductPriceList;

        /// <summary>
        /// ENDPOINT: Returns a list metaobjects by id.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferencesQuery GetProductReferences =>
            _getProductReferences;

        /// <summary>
        /// ENDPOINT: Returns a list of products in the shop.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductsQuery GetProducts =>
            _getProducts;

        /// <summary>
        /// ENDPOINT: Returns a list of family of product variants.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariantsQuery GetProductVariants =>
            _getProductVariants;

        /// <summary>
        /// ENDPOINT: Return a list of the shop's sales channels.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannelsQuery GetSalesChannels =>
            _getSalesChannels;

        /// <summary>
        /// ENDPOINT: Returns a list of resources that can be translated by the shop's merchants, apps, and themes.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesQuery GetTranslatableResources =>
            _getTranslatableResources;

        /// <summary>
        /// ENDPOINT: Returns a list of translatable resources with additional data to allow for deserialization.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIdsQuery GetTranslatableResourcesByIds =>
            _getTranslatableResourcesByIds;

        /// <summary>
        /// ENDPOINT: Returns the list of API versions supported by the shop.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersionsQuery ApiVersions =>
            _apiVersions;

        /// <summary>
        /// ENDPOINT: Returns a paginated list of Video objects.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFilesQuery GetVideoFiles =>
            _getVideoFiles;

        /// <summary>
        /// ENDPOINT: Retrieves the status of a set of media by ID.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusQuery MediaStatus =>
            _mediaStatus;

        /// <summary>
        /// ENDPOINT: Update the status of a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusMutation ProductChangeStatus =>
            _productChangeStatus;

        /// <summary>
        /// ENDPOINT: Publishes a resource to a channel. A resource with at least one published channel is considered published.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishMutation PublishablePublish =>
            _publishablePublish;

        /// <summary>
        /// ENDPOINT: Unpublishes a resource from a channel. A resource with no published channels is considered unpublished.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishMutation PublishableUnpublish =>
            _publishableUnpublish;

        /// <summary>
        /// ENDPOINT: Changes the order of product images.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesMutation ReorderProductImages =>
            _reorderProductImages;

        /// <summary>
        /// ENDPOINT: Reorder variants.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsMutation ReorderVariants =>
            _reorderVariants;

        /// <summary>
        /// ENDPOINT: Sets inventory quantities.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantitiesMutation SetInventoryQuantities =>
            _setInventoryQuantities;

        /// <summary>
        /// ENDPOINT: Update or create metafields on a resource. A metafield must be defined before you can reference it in a mutation.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsMutation SetMetafields =>
            _setMetafields;

        /// <summary>
        /// ENDPOINT: Uploads media that can be attached to a product or sold as a downloadable.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateMutation StagedUploadsCreate =>
            _stagedUploadsCreate;

        /// <summary>
        /// ENDPOINT: Create or update translated content for an app-owned resource.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterMutation TranslationsRegister =>
            _translationsRegister;

        /// <summary>
        /// ENDPOINT: Updates a collection.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionMutation UpdateCollection =>
            _updateCollection;

        /// <summary>
        /// ENDPOINT: Updates existing files. For example, this operation can be used set the alt field for image accessibility and update the image sources.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesMutation UpdateFiles =>
            _updateFiles;

        /// <summary>
        /// ENDPOINT: Updates inventory items.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemMutation UpdateInventoryItem =>
            _updateInventoryItem;

        /// <summary>
        /// ENDPOINT: Updates media that currently exist on a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaMutation UpdateMedia =>
            _updateMedia;

        /// <summary>
        /// ENDPOINT: Updates a metafield definition.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionMutation UpdateMetafieldDefinition =>
            _updateMetafieldDefinition;

        /// <summary>
        /// ENDPOINT: Updates an option on a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionMutation UpdateOption =>
            _updateOption;

        /// <summary>
        /// ENDPOINT: Creates or updates fixed prices on a price list. This allows you to set product prices that are different from the store's default product prices for a given market. A price list can have a maximum of 10,000 fixed prices. An error is thrown if the input list has more than 10,000 variant IDs.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesMutation UpdatePriceListFixedPrices =>
            _updatePriceListFixedPrices;

        /// <summary>
        /// ENDPOINT: Updates a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductMutation UpdateProduct =>
            _updateProduct;

        /// <summary>
        /// ENDPOINT: Updates a variant on a product.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantMutation UpdateProductVariant =>
            _updateProductVariant;
    }
}
