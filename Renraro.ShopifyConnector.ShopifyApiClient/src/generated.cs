/*
 * Declares the typed StrawberryShake client surface for Shopify Admin GraphQL operations.
 * IConferenceClient exposes one property per query or mutation, and each property's interface is a
 * request factory whose ExecuteAsync sends the operation once as a Task, while Watch returns an
 * IObservable stream. Either way the caller receives an IOperationResult wrapping a read-only
 * result interface, and nested interfaces below it mirror the fields the operation selects. A
 * caller takes an operation from the client, can chain With, WithRequestUri or WithHttpClient to
 * adjust the request first, and then executes it. Nullable annotations on the result members mark
 * which values the server may send as null, and each mutation payload pairs the affected object or
 * ids with a UserErrors list that must be read alongside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Service descriptor for the GraphQL <c>ShopifyApiClient</c> client.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]    
    public partial interface IConferenceClient
    {
        /// <summary>
        /// Create a new collection.
        /// 
        /// Input: <c>$input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollectionMutation CreateCollection { get; }
        /// <summary>
        /// Uploads files in one call: its ExecuteAsync takes a list of FileCreateInput, and each
        /// returned file exposes only Id unless it is the GenericFile subtype, which adds a
        /// nullable Url.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesMutation CreateFiles { get; }
        /// <summary>
        /// Creates media for a product.
        /// 
        /// Input: <c>$productId, $media</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaMutation CreateMedia { get; }
        /// <summary>
        /// Create a new metafield definition.
        /// 
        /// Input: <c>$definition</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinitionMutation CreateMetafieldDefinition { get; }
        /// <summary>
        /// Adds multiple options to a product.
        /// 
        /// Input: <c>$productId, $options</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsMutation CreateOptions { get; }
        /// <summary>
        /// Creates a product from a single ProductInput; the payload returns the product's id,
        /// handle, title, product type, SEO and UpdatedAt, and the product is nullable, so
        /// UserErrors has to be read with it.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductMutation CreateProduct { get; }
        /// <summary>
        /// Creates variants in bulk for a product.
        /// 
        /// Input: <c>$productId, $variants, $createStrategy</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantMutation CreateProductVariant { get; }
        /// <summary>
        /// Deletes a specific Collection.
        /// 
        /// Input: <c>$input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionMutation DeleteCollection { get; }
        /// <summary>
        /// Delete the Media.
        /// 
        /// Input: <c>$productId, $mediaIds</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaMutation DeleteMedia { get; }
        /// <summary>
        /// Deletes a metafield definition.
        /// 
        /// Input: <c>$id</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionMutation DeleteMetafieldDefinition { get; }
        /// <summary>
        /// Deletes metafields.
        /// 
        /// Input: <c>$metafields</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsMutation DeleteMetafields { get; }
        /// <summary>
        /// Deletes one or more options from a product.
        /// 
        /// Input: <c>$productId, $options, $productOptionDeleteStrategy</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsMutation DeleteOptions { get; }
        /// <summary>
        /// Delete a product with the ability to run synchronously.
        /// 
        /// Input: <c>$input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductMutation DeleteProduct { get; }
        /// <summary>
        /// Deletes multiple product variants in bulk, by their IDs.
        /// 
        /// Input: <c>$productId, $variantIds</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkMutation DeleteProductVariantsBulk { get; }
        /// <summary>
        /// Deletes multiple translations.
        /// 
        /// Input: <c>$resourceId, $translationKeysAndLocales</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationMutation DeleteTranslation { get; }
        /// <summary>
        /// Returns a collection.
        /// 
        /// Input: <c>$id</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionQuery GetCollection { get; }
        /// <summary>
        /// Retrieves a list of collections.
        /// 
        /// Input: <c>$after, $query, $first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsQuery GetCollections { get; }
        /// <summary>
        /// Returns a generic file by ID.
        /// 
        /// Input: <c>$id</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileQuery GetGenericFile { get; }
        /// <summary>
        /// Returns the quantities of an inventory item that are related to its location.
        /// 
        /// Input: <c>$inventoryItemId</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesQuery GetInventoryQuantities { get; }
        /// <summary>
        /// The list of languages available to localize a shop's content.
        /// 
        /// Input: none
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesQuery GetLocalizeLanguages { get; }
        /// <summary>
        /// Input: <c>$after, $filter, $first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocationsQuery GetLocations { get; }
        /// <summary>
        /// Returns a list of price lists applied on products prices in the marker's currency. Includes the list of channels where the market is active.
        /// 
        /// Input: <c>$after, $first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsQuery GetMarketPriceLists { get; }
        /// <summary>
        /// Input: <c>$after, $before, $first, $last</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsQuery GetMarkets { get; }
        /// <summary>
        /// Returns a list of files.
        /// 
        /// Input: <c>$first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFilesQuery GetMediaImageFiles { get; }
        /// <summary>
        /// Returns a list of metafield definitions.
        /// 
        /// Input: <c>$after, $query, $ownerType, $first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsQuery GetMetafieldDefinitions { get; }
        /// <summary>
        /// Returns a product ressource
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductQuery GetProduct { get; }
        /// <summary>
        /// Returns a list of fixed prices that are configured for a price list, including the rules for a specified product.
        /// 
        /// Input: <c>$id, $productIds, $catalogContext</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListQuery GetProductPriceList { get; }
        /// <summary>
        /// Returns references for a product.
        /// 
        /// Input: <c>$ids</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferencesQuery GetProductReferences { get; }
        /// <summary>
        /// Returns a list of products from the shop.
        /// 
        /// Input: <c>$after, $before, $first, $last, $query</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductsQuery GetProducts { get; }
        /// <summary>
        /// Returns product variants.
        /// 
        /// Input: <c>$productId, $after, $first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariantsQuery GetProductVariants { get; }
        /// <summary>
        /// Returns all sales channels where the product is published.
        /// 
        /// Input: <c>$id, $after, $first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannelsQuery GetSalesChannels { get; }
        /// <summary>
        /// Retrieves a list of translatable resources.
        /// Use `resourceId`for products only.
        /// 
        /// Input: <c>$resourceType, $resourceId, $locale, $after, $first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesQuery GetTranslatableResources { get; }
        /// <summary>
        /// Retrieves a list of translatable resources based on their IDs.
        /// 
        /// Input: <c>$resourceIds, $locale, $after, $first</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIdsQuery GetTranslatableResourcesByIds { get; }
        /// <summary>
        /// Returns a stable list of supported API versions. These releases are supported for a minimum of 12 months. Versions are shipped every quarter and denoted by release candidates (-rc) prior to becoming stable.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersionsQuery ApiVersions { get; }
        /// <summary>
        /// The status of a media.
        /// 
        /// Input: <c>$id</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusQuery MediaStatus { get; }
        /// <summary>
        /// Update the status of a product.
        /// 
        /// Input: <c>$productId, $productSetInput, $synchronous</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusMutation ProductChangeStatus { get; }
        /// <summary>
        /// Publishes a resource to a channel.
        /// 
        /// Input: <c>$id, $input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishMutation PublishablePublish { get; }
        /// <summary>
        /// Unpublishes a resource (for example a product) from a channel.
        /// 
        /// Input: <c>$input, $id</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishMutation PublishableUnpublish { get; }
        /// <summary>
        /// Change multi product media position
        /// 
        /// Input: <c>$id, $moves</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesMutation ReorderProductImages { get; }
        /// <summary>
        /// Reorders a set of product variants.
        /// 
        /// Input: <c>$productId, $positions</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsMutation ReorderVariants { get; }
        /// <summary>
        /// Allows you to set, at scale, one or more quantities for one or more inventory items.
        /// 
        /// Input: <c>$input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantitiesMutation SetInventoryQuantities { get; }
        /// <summary>
        /// Set metafields.
        /// 
        /// Input: <c>$metafields</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsMutation SetMetafields { get; }
        /// <summary>
        /// Creates, updates, or deletes (if the `value` arg is blank or missing) translations.
        /// 
        /// Input: <c>$resourceId, $translations</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterMutation TranslationsRegister { get; }
        /// <summary>
        /// Updates a collection.
        /// 
        /// Input: <c>$input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionMutation UpdateCollection { get; }
        /// <summary>
        /// Updates an inventory item.
        /// 
        /// Input: <c>$id, $input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemMutation UpdateInventoryItem { get; }
        /// <summary>
        /// Updates media for a product.
        /// 
        /// Input: <c>$productId, $media</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaMutation UpdateMedia { get; }
        /// <summary>
        /// Updates a metafield definition.
        /// 
        /// Input: <c>$definition, $id</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionMutation UpdateMetafieldDefinition { get; }
        /// <summary>
        /// Updates an option.
        /// 
        /// Input: <c>$productId, $option</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionMutation UpdateOption { get; }
        /// <summary>
        /// Updates the fixed prices on a price list.
        /// 
        /// Input: <c>$id, $pricesToAdd, $variantIdsToDelete</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesMutation UpdatePriceListFixedPrices { get; }
        /// <summary>
        /// Updates a product with the ability to run synchronously.
        /// 
        /// Input: <c>$input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductMutation UpdateProduct { get; }
        /// <summary>
        /// Updates a variant.
        /// 
        /// Input: <c>$productId, $variants</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantMutation UpdateProductVariant { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollectionMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Runs the configure callback against the outgoing OperationRequest, for example to add
        /// headers. The new modifier hides the same-named member inherited from
        /// IOperationRequestFactory so the chain keeps the ICreateCollectionMutation type and
        /// ExecuteAsync stays reachable without a cast.
        /// </summary>
        new ICreateCollectionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Points this request at a specific endpoint Uri instead of the configured one; it returns
        /// the mutation type so it can sit in a chain before ExecuteAsync or Watch.
        /// </summary>
        new ICreateCollectionMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Lets a caller choose the HttpClient that sends this request, and hides the base member
        /// for the same chaining reason as With.
        /// </summary>
        new ICreateCollectionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Binds input to the $input variable and sends the mutation once. The Task yields an
        /// IOperationResult whose data is ICreateCollectionResult. The token defaults to
        /// CancellationToken.None, so a call made without one cannot be cancelled.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollectionResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Takes the same input as ExecuteAsync but delivers results through an IObservable;
        /// strategy is optional and is left null unless the caller picks an ExecutionStrategy for
        /// this call.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollectionResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Create a new collection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollectionResult
    {
        /// <summary>
        /// Root payload of the mutation. It is declared non-nullable, so success or failure is read
        /// from its Collection and UserErrors members rather than from this object being null.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate CollectionCreate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollection_CollectionCreate
    {
        /// <summary>
        /// Nullable, so a caller must not assume a collection came back and should inspect
        /// UserErrors when this is null.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate_Collection? Collection { get; }

        /// <summary>
        /// The list itself is non-nullable and can be enumerated without a null check; each entry
        /// pairs an input path with a message.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollection_CollectionCreate_Collection
    {
        /// <summary>
        /// Server-assigned id string of the new collection, kept in the same string form the
        /// client's $id inputs take.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Holds HTML markup rather than plain text, and is declared non-nullable.
        /// </summary>
        string DescriptionHtml { get; }

        string Handle { get; }

        string Title { get; }

        /// <summary>
        /// The SEO object is always present, but both of its members can be null independently.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate_Collection_Seo Seo { get; }

        /// <summary>
        /// Non-nullable server timestamp with offset, which lets a caller compare this state
        /// against a later read of the same collection.
        /// </summary>
        global::System.DateTimeOffset UpdatedAt { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollection_CollectionCreate_Collection_Seo
    {
        /// <summary>
        /// May be null when no SEO title is returned, so any fallback to the collection Title must
        /// be done by the caller.
        /// </summary>
        string? Title { get; }

        /// <summary>
        /// May be null independently of the SEO title.
        /// </summary>
        string? Description { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollection_CollectionCreate_UserErrors
    {
        /// <summary>
        /// Non-nullable path of input field names the error refers to, for example a two-entry list
        /// of "input" then "title"; an error about the whole input can give a short path.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        /// <summary>
        /// Human-readable text, non-nullable in this error type.
        /// </summary>
        string Message { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateFilesMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback to the request; new hides the base member so chaining
        /// keeps ICreateFilesMutation.
        /// </summary>
        new ICreateFilesMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Sends this request to the given Uri and returns the same operation type for chaining.
        /// </summary>
        new ICreateFilesMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient for this call and keeps the operation type for chaining.
        /// </summary>
        new ICreateFilesMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// files is a list, so several uploads go out in a single request; the matching result
        /// lists each created file, and the token defaults to CancellationToken.None.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesResult>> ExecuteAsync(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInput> files, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Streams results for the same file list through an IObservable; a null strategy leaves
        /// the execution strategy unset for this call.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesResult>> Watch(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInput> files, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateFilesResult
    {
        /// <summary>
        /// Non-nullable payload holding the created files and the user errors side by side.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate FileCreate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateFiles_FileCreate
    {
        /// <summary>
        /// Non-nullable list whose entries are typed as the base interface; reading Url needs a
        /// type test against ICreateFiles_FileCreate_Files_GenericFile, and entries of other
        /// concrete types expose only Id.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files> Files { get; }

        /// <summary>
        /// Errors reported for the inputs; a non-empty list can accompany a partial Files list, so
        /// both need checking.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateFiles_FileCreate_Files
    {
        /// <summary>
        /// Id shared by every file type in the list, which is why it sits on the base interface.
        /// </summary>
        string Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateFiles_FileCreate_Files_GenericFile : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files
    {
        /// <summary>
        /// Only the GenericFile subtype carries this; it is a nullable Uri, so code must handle a
        /// file returned without a URL yet, for example by querying it later through GetGenericFile
        /// with the same id.
        /// </summary>
        global::System.Uri? Url { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateFiles_FileCreate_UserErrors
    {
        /// <summary>
        /// Nullable FilesErrorCode, so code that branches on the error kind must handle the case
        /// where only Message is present.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? Code { get; }

        /// <summary>
        /// Nullable here, unlike the field paths of the collection and product errors, so guard
        /// before indexing it.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        /// <summary>
        /// Non-nullable description, present even when Code and Field are null.
        /// </summary>
        string Message { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMediaMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so the chain keeps
        /// ICreateMediaMutation.
        /// </summary>
        new ICreateMediaMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and returns the media mutation for chaining.
        /// </summary>
        new ICreateMediaMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Sends this request through the given HttpClient and returns the media mutation for
        /// chaining.
        /// </summary>
        new ICreateMediaMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Both arguments are required: productId is a plain id string, and media is a list so
        /// several items attach to one product per call. Cancellation is off unless a token is
        /// passed.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaResult>> ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaInput> media, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Same arguments as ExecuteAsync delivered through an IObservable, with an optional
        /// strategy that defaults to null.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaResult>> Watch(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaInput> media, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Creates media for a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMediaResult
    {
        /// <summary>
        /// Non-nullable root of the payload, holding created media and two separate error lists.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia ProductCreateMedia { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMedia_ProductCreateMedia
    {
        /// <summary>
        /// Both the list and each of its entries are nullable, so code must check the list and then
        /// every element before reading Id.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media?>? Media { get; }

        /// <summary>
        /// Media-specific errors kept apart from UserErrors; the list is nullable, and both lists
        /// should be read to learn why an item failed.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_MediaUserErrors>? MediaUserErrors { get; }

        /// <summary>
        /// General errors for the call; also nullable, so treat null and empty alike when deciding
        /// success.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_UserErrors>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMedia_ProductCreateMedia_Media
    {
        /// <summary>
        /// Id of a created media item, the kind of value DeleteMedia takes in its mediaIds list and
        /// MediaStatus takes as $id.
        /// </summary>
        string Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMedia_ProductCreateMedia_MediaUserErrors
    {
        /// <summary>
        /// Nullable here, unlike Message on the general UserErrors type, so a media error can
        /// arrive without text.
        /// </summary>
        string? Message { get; }

        /// <summary>
        /// Nullable input path for the media error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMedia_ProductCreateMedia_UserErrors
    {
        /// <summary>
        /// Non-nullable text of a general error in this payload.
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Nullable path, so an error may not point at any input field.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMetafieldDefinitionMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// ICreateMetafieldDefinitionMutation.
        /// </summary>
        new ICreateMetafieldDefinitionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and returns the same operation for chaining.
        /// </summary>
        new ICreateMetafieldDefinitionMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient for this call and returns the same operation for chaining.
        /// </summary>
        new ICreateMetafieldDefinitionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends one MetafieldDefinitionInput bound to $definition; only the new definition's id
        /// comes back, so any other property must be fetched with GetMetafieldDefinitions.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinitionResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionInput definition, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form of the same call; strategy stays null unless given.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinitionResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionInput definition, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Create a new metafield definition.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMetafieldDefinitionResult
    {
        /// <summary>
        /// Non-nullable root of the payload, holding the created definition and its errors.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate MetafieldDefinitionCreate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMetafieldDefinition_MetafieldDefinitionCreate
    {
        /// <summary>
        /// Nullable; when the definition was rejected, the reason has to be taken from UserErrors.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition? CreatedDefinition { get; }

        /// <summary>
        /// Non-nullable list, so it can be enumerated directly.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition
    {
        /// <summary>
        /// The only selected member of the definition, and the value DeleteMetafieldDefinition and
        /// UpdateMetafieldDefinition take as their id.
        /// </summary>
        string Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors
    {
        /// <summary>
        /// Non-nullable message for a rejected definition.
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Non-nullable input path the message refers to.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptionsMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// ICreateOptionsMutation.
        /// </summary>
        new ICreateOptionsMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and keeps the options mutation for chaining.
        /// </summary>
        new ICreateOptionsMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient and keeps the options mutation for chaining.
        /// </summary>
        new ICreateOptionsMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Adds every OptionCreateInput in the list to the product named by productId in one
        /// request; the token is optional.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsResult>> ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInput> options, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form with the same two arguments; strategy defaults to null.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsResult>> Watch(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInput> options, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Adds multiple options to a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptionsResult
    {
        /// <summary>
        /// Non-nullable root holding the updated product and its errors.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate ProductOptionsCreate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptions_ProductOptionsCreate
    {
        /// <summary>
        /// Nullable, so callers read the resulting options only after a null check and otherwise
        /// consult UserErrors.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product? Product { get; }

        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptions_ProductOptionsCreate_Product
    {
        /// <summary>
        /// Non-nullable list of the product's options after the call, not just the ones added, as
        /// it is selected on the product itself.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product_Options> Options { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptions_ProductOptionsCreate_Product_Options
    {
        /// <summary>
        /// Option id string, the form DeleteOptions expects in its options list.
        /// </summary>
        string Id { get; }

        string Name { get; }

        /// <summary>
        /// Non-nullable int giving the option's place in the product's order; two options are told
        /// apart by Id, not by Position.
        /// </summary>
        int Position { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptions_ProductOptionsCreate_UserErrors
    {
        /// <summary>
        /// Non-nullable path of the input field at fault.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        /// <summary>
        /// Non-nullable error text.
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Nullable ProductOptionsCreateUserErrorCode; absent codes leave only Message and Field to
        /// go on.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode? Code { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// ICreateProductMutation.
        /// </summary>
        new ICreateProductMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and keeps the product mutation for chaining.
        /// </summary>
        new ICreateProductMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient and keeps the product mutation for chaining.
        /// </summary>
        new ICreateProductMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends a single ProductInput bound to $input; the token defaults to
        /// CancellationToken.None.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form of the product creation with an optional strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductResult
    {
        /// <summary>
        /// Non-nullable root payload whose interface is declared further down with the product and
        /// error members.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate ProductCreate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariantMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// ICreateProductVariantMutation.
        /// </summary>
        new ICreateProductVariantMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and keeps the variant mutation for chaining.
        /// </summary>
        new ICreateProductVariantMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient and keeps the variant mutation for chaining.
        /// </summary>
        new ICreateProductVariantMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Creates all variants in the list for one product in a single request. createStrategy is
        /// a required, non-nullable enum placed before the optional token, so every call must
        /// choose one explicitly.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult>> ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> variants, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy createStrategy, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form taking the same three arguments; strategy here is the ExecutionStrategy
        /// and is separate from the createStrategy enum.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult>> Watch(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> variants, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy createStrategy, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Creates variants in bulk for a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariantResult
    {
        /// <summary>
        /// Non-nullable root of the bulk-create payload.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate ProductVariantsBulkCreate { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariant_ProductVariantsBulkCreate
    {
        /// <summary>
        /// Nullable list, unlike most payloads here, so treat null the same as no errors.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_UserErrors>? UserErrors { get; }

        /// <summary>
        /// Nullable product summary whose UpdatedAt reflects the product after the variants were
        /// added.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_Product? Product { get; }

        /// <summary>
        /// Both the list and its entries are nullable, so each created variant needs its own null
        /// check before use.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants?>? ProductVariants { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariant_ProductVariantsBulkCreate_Product
    {
        /// <summary>
        /// Id of the product the variants were added to.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Non-nullable timestamp of the product after the bulk create.
        /// </summary>
        global::System.DateTimeOffset UpdatedAt { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants
    {
        /// <summary>
        /// Id of a created variant, the form DeleteProductVariantsBulk and ReorderVariants work
        /// with.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Non-nullable for every returned variant, which lets a caller read the inventory item id
        /// without a null check.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem InventoryItem { get; }

        /// <summary>
        /// Non-nullable timestamp of the variant itself.
        /// </summary>
        global::System.DateTimeOffset UpdatedAt { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem
    {
        /// <summary>
        /// Inventory item id, the kind of value GetInventoryQuantities takes as $inventoryItemId
        /// and UpdateInventoryItem takes as $id.
        /// </summary>
        string Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariant_ProductVariantsBulkCreate_UserErrors
    {
        /// <summary>
        /// Nullable input path of the failing variant field.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        /// <summary>
        /// Nullable text, so an error entry may carry only a path.
        /// </summary>
        string? Message { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProduct_ProductCreate
    {
        /// <summary>
        /// Nullable, so a failed creation is read from UserErrors and not from an exception.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_Product? Product { get; }

        /// <summary>
        /// Non-nullable list of errors for the product input.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProduct_ProductCreate_Product
    {
        /// <summary>
        /// Id of the new product, the value product-level operations such as CreateMedia and
        /// CreateOptions take as productId.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// HTML body of the product, non-nullable.
        /// </summary>
        string DescriptionHtml { get; }

        string Handle { get; }

        /// <summary>
        /// Nullable, unlike the other text members here, so a product can come back without a type.
        /// </summary>
        string? ProductType { get; }

        string Title { get; }

        /// <summary>
        /// Always present, though both of its members can be null.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_Product_Seo Seo { get; }

        /// <summary>
        /// Non-nullable timestamp of the created product.
        /// </summary>
        global::System.DateTimeOffset UpdatedAt { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProduct_ProductCreate_Product_Seo
    {
        /// <summary>
        /// May be null when no SEO title is returned.
        /// </summary>
        string? Title { get; }

        /// <summary>
        /// May be null independently of the SEO title.
        /// </summary>
        string? Description { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProduct_ProductCreate_UserErrors
    {
        /// <summary>
        /// Non-nullable input path the error points at.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        /// <summary>
        /// Non-nullable error text.
        /// </summary>
        string Message { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteCollectionMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// IDeleteCollectionMutation.
        /// </summary>
        new IDeleteCollectionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and keeps the delete mutation for chaining.
        /// </summary>
        new IDeleteCollectionMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient and keeps the delete mutation for chaining.
        /// </summary>
        new IDeleteCollectionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Takes a CollectionDeleteInput wrapper bound to $input rather than a bare id string.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput input, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form of the delete with an optional strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput input, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Deletes a specific Collection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteCollectionResult
    {
        /// <summary>
        /// Non-nullable root of the delete payload.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete CollectionDelete { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteCollection_CollectionDelete
    {
        /// <summary>
        /// Nullable id of the removed collection; it is the only confirmation of what was deleted,
        /// so a null here together with errors means nothing can be assumed removed.
        /// </summary>
        string? DeletedCollectionId { get; }

        /// <summary>
        /// Non-nullable list of reasons the delete did not go through.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteCollection_CollectionDelete_UserErrors
    {
        /// <summary>
        /// Nullable path, unlike the create errors for collections.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        /// <summary>
        /// Nullable text, so an entry can lack a message.
        /// </summary>
        string? Message { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMediaMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// IDeleteMediaMutation.
        /// </summary>
        new IDeleteMediaMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and keeps the media delete for chaining.
        /// </summary>
        new IDeleteMediaMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient and keeps the media delete for chaining.
        /// </summary>
        new IDeleteMediaMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Removes the listed media ids from one product in a single request; ids come as plain
        /// strings such as those returned by CreateMedia.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaResult>> ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<string> mediaIds, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form with the same product and id list; strategy defaults to null.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaResult>> Watch(string productId, global::System.Collections.Generic.IReadOnlyList<string> mediaIds, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Delete the Media.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMediaResult
    {
        /// <summary>
        /// Non-nullable root holding two deleted-id lists and two error lists.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia ProductDeleteMedia { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMedia_ProductDeleteMedia
    {
        /// <summary>
        /// Nullable list of media ids actually removed, which a caller can compare with the
        /// requested mediaIds to find those that stayed.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? DeletedMediaIds { get; }

        /// <summary>
        /// Separate nullable list of product image ids removed with the media, so image references
        /// held elsewhere can be cleared as well.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? DeletedProductImageIds { get; }

        /// <summary>
        /// Nullable media-specific errors, kept apart from UserErrors.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors>? MediaUserErrors { get; }

        /// <summary>
        /// Nullable general errors for the call.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMedia_ProductDeleteMedia_MediaUserErrors
    {
        /// <summary>
        /// Nullable input path for a media error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        /// <summary>
        /// Nullable text, unlike Message in the general errors of this payload.
        /// </summary>
        string? Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMedia_ProductDeleteMedia_UserErrors
    {
        /// <summary>
        /// Non-nullable input path of a general error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        /// <summary>
        /// Non-nullable text of a general error.
        /// </summary>
        string Message { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMetafieldDefinitionMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// IDeleteMetafieldDefinitionMutation.
        /// </summary>
        new IDeleteMetafieldDefinitionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and keeps the operation type for chaining.
        /// </summary>
        new IDeleteMetafieldDefinitionMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient and keeps the operation type for chaining.
        /// </summary>
        new IDeleteMetafieldDefinitionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Needs only the definition id string, such as CreatedDefinition.Id from the create call.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionResult>> ExecuteAsync(string id, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form of the same delete; strategy stays null unless given.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionResult>> Watch(string id, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Deletes a metafield definition.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMetafieldDefinitionResult
    {
        /// <summary>
        /// Non-nullable root of the payload.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete MetafieldDefinitionDelete { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMetafieldDefinition_MetafieldDefinitionDelete
    {
        /// <summary>
        /// Nullable id echoed back for a removed definition; null means the response does not
        /// confirm any removal.
        /// </summary>
        string? DeletedDefinitionId { get; }

        /// <summary>
        /// Non-nullable list of reasons the definition was not deleted.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors
    {
        /// <summary>
        /// Non-nullable input path of the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        /// <summary>
        /// Non-nullable error text.
        /// </summary>
        string Message { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMetafieldsMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// IDeleteMetafieldsMutation.
        /// </summary>
        new IDeleteMetafieldsMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and keeps the operation type for chaining.
        /// </summary>
        new IDeleteMetafieldsMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient and keeps the operation type for chaining.
        /// </summary>
        new IDeleteMetafieldsMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Each MetafieldIdentifierInput in the list names one metafield, so many are removed in a
        /// single request.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsResult>> ExecuteAsync(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput> metafields, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form of the same bulk delete.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsResult>> Watch(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput> metafields, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Deletes metafields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMetafieldsResult
    {
        /// <summary>
        /// Non-nullable root of the payload.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete MetafieldsDelete { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMetafields_MetafieldsDelete
    {
        /// <summary>
        /// The only member selected, and nullable; no deleted ids come back, so success can only be
        /// judged from the absence of errors here and on the operation result.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteMetafields_MetafieldsDelete_UserErrors
    {
        /// <summary>
        /// Non-nullable path of the failing identifier.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        /// <summary>
        /// Non-nullable error text.
        /// </summary>
        string Message { get; }
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteOptionsMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies the configure callback; new hides the base member so chaining keeps
        /// IDeleteOptionsMutation.
        /// </summary>
        new IDeleteOptionsMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Directs this request to the given Uri and keeps the operation type for chaining.
        /// </summary>
        new IDeleteOptionsMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Uses the given HttpClient and keeps the operation type for chaining.
        /// </summary>
        new IDeleteOptionsMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// options holds option id strings for one product. productOptionDeleteStrategy is nullable
        /// but has no default value, so every call must pass it, even if only as null.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsResult>> ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<string> options, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy? productOptionDeleteStrategy, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Observable form with the same three arguments; the trailing strategy is the
        /// ExecutionStrategy, not the option delete strategy.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsResult>> Watch(string productId, global::System.Collections.Generic.IReadOnlyList<string> options, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy? productOptionDeleteStrategy, global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));

    }

    /// <summary>
    /// Deletes one or more options from a product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteOptionsResult
    {
        /// <summary>
        /// Non-nullable root of the payload.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete ProductOptionsDelete { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteOptions_ProductOptionsDelete
    {
        /// <summary>
        /// Non-nullable and the only member selected, so an empty list is the sole sign in the
        /// payload that the options went away.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteOptions_ProductOptionsDelete_UserErrors
    {
        /// <summary>
        /// Non-nullable input path of the error.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        /// <summary>
        /// Non-nullable error text.
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Nullable ProductOptionsDeleteUserErrorCode; when it is absent, only Message and Field
        /// describe the failure.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode? Code { get; }
    }
}
