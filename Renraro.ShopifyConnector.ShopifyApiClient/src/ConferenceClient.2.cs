using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ConferenceClient : IConferenceClient
    {
        private readonly ICreateCollectionMutation _createCollection;
        private readonly ICreateFilesMutation _createFiles;
        private readonly ICreateMediaMutation _createMedia;
        private readonly ICreateMetafieldDefinitionMutation _createMetafieldDefinition;
        private readonly ICreateOptionsMutation _createOptions;
        private readonly ICreateProductMutation _createProduct;
        private readonly ICreateProductVariantMutation _createProductVariant;
        private readonly IDeleteCollectionMutation _deleteCollection;
        private readonly IDeleteMediaMutation _deleteMedia;
        private readonly IDeleteMetafieldDefinitionMutation _deleteMetafieldDefinition;
        private readonly IDeleteMetafieldsMutation _deleteMetafields;
        private readonly IDeleteOptionsMutation _deleteOptions;
        private readonly IDeleteProductMutation _deleteProduct;
        private readonly IDeleteProductVariantsBulkMutation _deleteProductVariantsBulk;
        private readonly IDeleteTranslationMutation _deleteTranslation;
        private readonly IGetCollectionQuery _getCollection;
        private readonly IGetCollectionsQuery _getCollections;
        private readonly IGetGenericFileQuery _getGenericFile;
        private readonly IGetInventoryQuantitiesQuery _getInventoryQuantities;
        private readonly IGetLocalizeLanguagesQuery _getLocalizeLanguages;
        private readonly IGetLocationsQuery _getLocations;
        private readonly IGetMarketPriceListsQuery _getMarketPriceLists;
        private readonly IGetMarketsQuery _getMarkets;
        private readonly IGetMediaImageFilesQuery _getMediaImageFiles;
        private readonly IGetMetafieldDefinitionsQuery _getMetafieldDefinitions;
        private readonly IGetProductQuery _getProduct;
        private readonly IGetProductPriceListQuery _getProductPriceList;
        private readonly IGetProductReferencesQuery _getProductReferences;
        private readonly IGetProductsQuery _getProducts;
        private readonly IGetProductVariantsQuery _getProductVariants;
        private readonly IGetSalesChannelsQuery _getSalesChannels;
        private readonly IGetTranslatableResourcesQuery _getTranslatableResources;
        private readonly IGetTranslatableResourcesByIdsQuery _getTranslatableResourcesByIds;
        private readonly IApiVersionsQuery _apiVersions;
        private readonly IMediaStatusQuery _mediaStatus;
        private readonly IProductChangeStatusMutation _productChangeStatus;
        private readonly IPublishablePublishMutation _publishablePublish;
        private readonly IPublishableUnpublishMutation _publishableUnpublish;
        private readonly IReorderProductImagesMutation _reorderProductImages;
        private readonly IReorderVariantsMutation _reorderVariants;
        private readonly ISetInventoryQuantitiesMutation _setInventoryQuantities;
        private readonly ISetMetafieldsMutation _setMetafields;
        private readonly ITranslationsRegisterMutation _translationsRegister;
        private readonly IUpdateCollectionMutation _updateCollection;
        private readonly IUpdateInventoryItemMutation _updateInventoryItem;
        private readonly IUpdateMediaMutation _updateMedia;
        private readonly IUpdateMetafieldDefinitionMutation _updateMetafieldDefinition;
        private readonly IUpdateOptionMutation _updateOption;
        private readonly IUpdatePriceListFixedPricesMutation _updatePriceListFixedPrices;
        private readonly IUpdateProductMutation _updateProduct;
        private readonly IUpdateProductVariantMutation _updateProductVariant;

        public ConferenceClient(
            ICreateCollectionMutation createCollection,
            ICreateFilesMutation createFiles,
            ICreateMediaMutation createMedia,
            ICreateMetafieldDefinitionMutation createMetafieldDefinition,
            ICreateOptionsMutation createOptions,
            ICreateProductMutation createProduct,
            ICreateProductVariantMutation createProductVariant,
            IDeleteCollectionMutation deleteCollection,
            IDeleteMediaMutation deleteMedia,
            IDeleteMetafieldDefinitionMutation deleteMetafieldDefinition,
            IDeleteMetafieldsMutation deleteMetafields,
            IDeleteOptionsMutation deleteOptions,
            IDeleteProductMutation deleteProduct,
            IDeleteProductVariantsBulkMutation deleteProductVariantsBulk,
            IDeleteTranslationMutation deleteTranslation,
            IGetCollectionQuery getCollection,
            IGetCollectionsQuery getCollections,
            IGetGenericFileQuery getGenericFile,
            IGetInventoryQuantitiesQuery getInventoryQuantities,
            IGetLocalizeLanguagesQuery getLocalizeLanguages,
            IGetLocationsQuery getLocations,
            IGetMarketPriceListsQuery getMarketPriceLists,
            IGetMarketsQuery getMarkets,
            IGetMediaImageFilesQuery getMediaImageFiles,
            IGetMetafieldDefinitionsQuery getMetafieldDefinitions,
            IGetProductQuery getProduct,
            IGetProductPriceListQuery getProductPriceList,
            IGetProductReferencesQuery getProductReferences,
            IGetProductsQuery getProducts,
            IGetProductVariantsQuery getProductVariants,
            IGetSalesChannelsQuery getSalesChannels,
            IGetTranslatableResourcesQuery getTranslatableResources,
            IGetTranslatableResourcesByIdsQuery getTranslatableResourcesByIds,
            IApiVersionsQuery apiVersions,
            IMediaStatusQuery mediaStatus,
            IProductChangeStatusMutation productChangeStatus,
            IPublishablePublishMutation publishablePublish,
            IPublishableUnpublishMutation publishableUnpublish,
            IReorderProductImagesMutation reorderProductImages,
            IReorderVariantsMutation reorderVariants,
            ISetInventoryQuantitiesMutation setInventoryQuantities,
            ISetMetafieldsMutation setMetafields,
            ITranslationsRegisterMutation translationsRegister,
            IUpdateCollectionMutation updateCollection,
            IUpdateInventoryItemMutation updateInventoryItem,
            IUpdateMediaMutation updateMedia,
            IUpdateMetafieldDefinitionMutation updateMetafieldDefinition,
            IUpdateOptionMutation updateOption,
            IUpdatePriceListFixedPricesMutation updatePriceListFixedPrices,
            IUpdateProductMutation updateProduct,
            IUpdateProductVariantMutation updateProductVariant)
        {
            if (createCollection is null)
            {
                throw new ArgumentNullException(nameof(createCollection));
            }

            if (createFiles is null)
            {
                throw new ArgumentNullException(nameof(createFiles));
            }

            if (createMedia is null)
            {
                throw new ArgumentNullException(nameof(createMedia));
            }

            if (createMetafieldDefinition is null)
            {
                throw new ArgumentNullException(nameof(createMetafieldDefinition));
            }

            if (createOptions is null)
            {
                throw new ArgumentNullException(nameof(createOptions));
            }

            if (createProduct is null)
            {
                throw new ArgumentNullException(nameof(createProduct));
            }

            if (createProductVariant is null)
            {
                throw new ArgumentNullException(nameof(createProductVariant));
            }

            if (deleteCollection is null)
            {
                throw new ArgumentNullException(nameof(deleteCollection));
            }

            if (deleteMedia is null)
            {
                throw new ArgumentNullException(nameof(deleteMedia));
            }

            if (deleteMetafieldDefinition is null)
            {
                throw new ArgumentNullException(nameof(deleteMetafieldDefinition));
            }

            if (deleteMetafields is null)
            {
                throw new ArgumentNullException(nameof(deleteMetafields));
            }

            if (deleteOptions is null)
            {
                throw new ArgumentNullException(nameof(deleteOptions));
            }

            if (deleteProduct is null)
            {
                throw new ArgumentNullException(nameof(deleteProduct));
            }

            if (deleteProductVariantsBulk is null)
            {
                throw new ArgumentNullException(nameof(deleteProductVariantsBulk));
            }

            if (deleteTranslation is null)
            {
                throw new ArgumentNullException(nameof(deleteTranslation));
            }

            if (getCollection is null)
            {
                throw new ArgumentNullException(nameof(getCollection));
            }

            if (getCollections is null)
            {
                throw new ArgumentNullException(nameof(getCollections));
            }

            if (getGenericFile is null)
            {
                throw new ArgumentNullException(nameof(getGenericFile));
            }

            if (getInventoryQuantities is null)
            {
                throw new ArgumentNullException(nameof(getInventoryQuantities));
            }

            if (getLocalizeLanguages is null)
            {
                throw new ArgumentNullException(nameof(getLocalizeLanguages));
            }

            if (getLocations is null)
            {
                throw new ArgumentNullException(nameof(getLocations));
            }

            if (getMarketPriceLists is null)
            {
                throw new ArgumentNullException(nameof(getMarketPriceLists));
            }

            if (getMarkets is null)
            {
                throw new ArgumentNullException(nameof(getMarkets));
            }

            if (getMediaImageFiles is null)
            {
                throw new ArgumentNullException(nameof(getMediaImageFiles));
            }

            if (getMetafieldDefinitions is null)
            {
                throw new ArgumentNullException(nameof(getMetafieldDefinitions));
            }

            if (getProduct is null)
            {
                throw new ArgumentNullException(nameof(getProduct));
            }

            if (getProductPriceList is null)
            {
                throw new ArgumentNullException(nameof(getProductPriceList));
            }

            if (getProductReferences is null)
            {
                throw new ArgumentNullException(nameof(getProductReferences));
            }

            if (getProducts is null)
            {
                throw new ArgumentNullException(nameof(getProducts));
            }

            if (getProductVariants is null)
            {
                throw new ArgumentNullException(nameof(getProductVariants));
            }

            if (getSalesChannels is null)
            {
                throw new ArgumentNullException(nameof(getSalesChannels));
            }

            if (getTranslatableResources is null)
            {
                throw new ArgumentNullException(nameof(getTranslatableResources));
            }

            if (getTranslatableResourcesByIds is null)
            {
                throw new ArgumentNullException(nameof(getTranslatableResourcesByIds));
            }

            if (apiVersions is null)
            {
                throw new ArgumentNullException(nameof(apiVersions));
            }

            if (mediaStatus is null)
            {
                throw new ArgumentNullException(nameof(mediaStatus));
            }

            if (productChangeStatus is null)
            {
                throw new ArgumentNullException(nameof(productChangeStatus));
            }

            if (publishablePublish is null)
            {
                throw new ArgumentNullException(nameof(publishablePublish));
            }

            if (publishableUnpublish is null)
            {
                throw new ArgumentNullException(nameof(publishableUnpublish));
            }

            if (reorderProductImages is null)
            {
                throw new ArgumentNullException(nameof(reorderProductImages));
            }

            if (reorderVariants is null)
            {
                throw new ArgumentNullException(nameof(reorderVariants));
            }

            if (setInventoryQuantities is null)
            {
                throw new ArgumentNullException(nameof(setInventoryQuantities));
            }

            if (setMetafields is null)
            {
                throw new ArgumentNullException(nameof(setMetafields));
            }

            if (translationsRegister is null)
            {
                throw new ArgumentNullException(nameof(translationsRegister));
            }

            if (updateCollection is null)
            {
                throw new ArgumentNullException(nameof(updateCollection));
            }

            if (updateInventoryItem is null)
            {
                throw new ArgumentNullException(nameof(updateInventoryItem));
            }

            if (updateMedia is null)
            {
                throw new ArgumentNullException(nameof(updateMedia));
            }

            if (updateMetafieldDefinition is null)
            {
                throw new ArgumentNullException(nameof(updateMetafieldDefinition));
            }

            if (updateOption is null)
            {
                throw new ArgumentNullException(nameof(updateOption));
            }

            if (updatePriceListFixedPrices is null)
            {
                throw new ArgumentNullException(nameof(updatePriceListFixedPrices));
            }

            if (updateProduct is null)
            {
                throw new ArgumentNullException(nameof(updateProduct));
            }

            if (updateProductVariant is null)
            {
                throw new ArgumentNullException(nameof(updateProductVariant));
            }

            _createCollection = createCollection;
            _createFiles = createFiles;
            _createMedia = createMedia;
            _createMetafieldDefinition = createMetafieldDefinition;
            _createOptions = createOptions;
            _createProduct = createProduct;
            _createProductVariant = createProductVariant;
            _deleteCollection = deleteCollection;
            _deleteMedia = deleteMedia;
            _deleteMetafieldDefinition = deleteMetafieldDefinition;
            _deleteMetafields = deleteMetafields;
            _deleteOptions = deleteOptions;
            _deleteProduct = deleteProduct;
            _deleteProductVariantsBulk = deleteProductVariantsBulk;
            _deleteTranslation = deleteTranslation;
            _getCollection = getCollection;
            _getCollections = getCollections;
            _getGenericFile = getGenericFile;
            _getInventoryQuantities = getInventoryQuantities;
            _getLocalizeLanguages = getLocalizeLanguages;
            _getLocations = getLocations;
            _getMarketPriceLists = getMarketPriceLists;
            _getMarkets = getMarkets;
            _getMediaImageFiles = getMediaImageFiles;
            _getMetafieldDefinitions = getMetafieldDefinitions;
            _getProduct = getProduct;
            _getProductPriceList = getProductPriceList;
            _getProductReferences = getProductReferences;
            _getProducts = getProducts;
            _getProductVariants = getProductVariants;
            _getSalesChannels = getSalesChannels;
            _getTranslatableResources = getTranslatableResources;
            _getTranslatableResourcesByIds = getTranslatableResourcesByIds;
            _apiVersions = apiVersions;
            _mediaStatus = mediaStatus;
            _productChangeStatus = productChangeStatus;
            _publishablePublish = publishablePublish;
            _publishableUnpublish = publishableUnpublish;
            _reorderProductImages = reorderProductImages;
            _reorderVariants = reorderVariants;
            _setInventoryQuantities = setInventoryQuantities;
            _setMetafields = setMetafields;
            _translationsRegister = translationsRegister;
            _updateCollection = updateCollection;
            _updateInventoryItem = updateInventoryItem;
            _updateMedia = updateMedia;
            _updateMetafieldDefinition = updateMetafieldDefinition;
            _updateOption = updateOption;
            _updatePriceListFixedPrices = updatePriceListFixedPrices;
            _updateProduct = updateProduct;
            _updateProductVariant = updateProductVariant;
        }

        public static string ClientName { get; } = "ConferenceClient";

        public ICreateCollectionMutation CreateCollection => _createCollection;

        public ICreateFilesMutation CreateFiles => _createFiles;

        public ICreateMediaMutation CreateMedia => _createMedia;

        public ICreateMetafieldDefinitionMutation CreateMetafieldDefinition => _createMetafieldDefinition;

        public ICreateOptionsMutation CreateOptions => _createOptions;

        public ICreateProductMutation CreateProduct => _createProduct;

        public ICreateProductVariantMutation CreateProductVariant => _createProductVariant;

        public IDeleteCollectionMutation DeleteCollection => _deleteCollection;

        public IDeleteMediaMutation DeleteMedia => _deleteMedia;

        public IDeleteMetafieldDefinitionMutation DeleteMetafieldDefinition => _deleteMetafieldDefinition;

        public IDeleteMetafieldsMutation DeleteMetafields => _deleteMetafields;

        public IDeleteOptionsMutation DeleteOptions => _deleteOptions;

        public IDeleteProductMutation DeleteProduct => _deleteProduct;

        public IDeleteProductVariantsBulkMutation DeleteProductVariantsBulk => _deleteProductVariantsBulk;

        public IDeleteTranslationMutation DeleteTranslation => _deleteTranslation;

        public IGetCollectionQuery GetCollection => _getCollection;

        public IGetCollectionsQuery GetCollections => _getCollections;

        public IGetGenericFileQuery GetGenericFile => _getGenericFile;

        public IGetInventoryQuantitiesQuery GetInventoryQuantities => _getInventoryQuantities;

        public IGetLocalizeLanguagesQuery GetLocalizeLanguages => _getLocalizeLanguages;

        public IGetLocationsQuery GetLocations => _getLocations;

        public IGetMarketPriceListsQuery GetMarketPriceLists => _getMarketPriceLists;

        public IGetMarketsQuery GetMarkets => _getMarkets;

        public IGetMediaImageFilesQuery GetMediaImageFiles => _getMediaImageFiles;

        public IGetMetafieldDefinitionsQuery GetMetafieldDefinitions => _getMetafieldDefinitions;

        public IGetProductQuery GetProduct => _getProduct;

        public IGetProductPriceListQuery GetProductPriceList => _getProductPriceList;

        public IGetProductReferencesQuery GetProductReferences => _getProductReferences;

        public IGetProductsQuery GetProducts => _getProducts;

        public IGetProductVariantsQuery GetProductVariants => _getProductVariants;

        public IGetSalesChannelsQuery GetSalesChannels => _getSalesChannels;

        public IGetTranslatableResourcesQuery GetTranslatableResources => _getTranslatableResources;

        public IGetTranslatableResourcesByIdsQuery GetTranslatableResourcesByIds => _getTranslatableResourcesByIds;

        public IApiVersionsQuery ApiVersions => _apiVersions;

        public IMediaStatusQuery MediaStatus => _mediaStatus;

        public IProductChangeStatusMutation ProductChangeStatus => _productChangeStatus;

        public IPublishablePublishMutation PublishablePublish => _publishablePublish;

        public IPublishableUnpublishMutation PublishableUnpublish => _publishableUnpublish;

        public IReorderProductImagesMutation ReorderProductImages => _reorderProductImages;

        public IReorderVariantsMutation ReorderVariants => _reorderVariants;

        public ISetInventoryQuantitiesMutation SetInventoryQuantities => _setInventoryQuantities;

        public ISetMetafieldsMutation SetMetafields => _setMetafields;

        public ITranslationsRegisterMutation TranslationsRegister => _translationsRegister;

        public IUpdateCollectionMutation UpdateCollection => _updateCollection;

        public IUpdateInventoryItemMutation UpdateInventoryItem => _updateInventoryItem;

        public IUpdateMediaMutation UpdateMedia => _updateMedia;

        public IUpdateMetafieldDefinitionMutation UpdateMetafieldDefinition => _updateMetafieldDefinition;

        public IUpdateOptionMutation UpdateOption => _updateOption;

        public IUpdatePriceListFixedPricesMutation UpdatePriceListFixedPrices => _updatePriceListFixedPrices;

        public IUpdateProductMutation UpdateProduct => _updateProduct;

        public IUpdateProductVariantMutation UpdateProductVariant => _updateProductVariant;
    }
}
