/*
 * Holds the immutable result data for creating a collection. A payload object carries its type
 * name, the created collection if any, and any user errors. The collection object carries its own
 * scalar fields plus nested SEO, metafield, count and product data. Both classes are filled only
 * through their constructors and expose get-only properties, so an instance does not change after
 * it is built. Only the type name is required; every other argument defaults to null, so a caller
 * can pass just the fields its query selected.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Json;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// CollectionCreate_collectionCreatePayload
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class CollectionCreatePayloadData
{
    /// <summary>
    /// A null type name throws ArgumentNullException. A null collection or a null error list is
    /// stored as is, so readers must treat both as possibly absent.
    /// </summary>
    public CollectionCreatePayloadData(
        string __typename,
        global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData? collection = null,
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? userErrors = null)
    {
        this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
        Collection = collection;
        UserErrors = userErrors;
    }

    /// <summary>
    /// CollectionCreatePayload
    /// </summary>
    public string __typename { get; }

    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData? Collection { get; }

    /// <summary>
    /// List of errors that occurred executing the mutation.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? UserErrors { get; }
}

/// <summary>
/// Collection record that can be passed around through any of the interfaces it implements, so code
/// that needs only node, publishable or metafield access can accept it through that interface.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class CollectionData
    : IMetafieldReferencerData
    , IMetafieldReferenceData
    , IHasEventsData
    , IHasMetafieldDefinitionsData
    , IHasMetafieldsData
    , IHasPublishedTranslationsData
    , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPublishableData
    {
    /// <summary>
    /// Every argument after the type name is optional. Callers that fetched only a few fields pass
    /// those and leave the rest null, so a null property means the value was not supplied, not
    /// necessarily that it is empty.
    /// </summary>
    public CollectionData(
        string __typename,
        string? id = null,
        string? descriptionHtml = null,
        string? handle = null,
        string? title = null,
        global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData? seo = null,
        global::System.DateTimeOffset? updatedAt = null,
        global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? metafields = null,
        global::Renraro.ShopifyConnector.ShopifyApiClient.State.CountData? availablePublicationsCount = null,
        global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductConnectionData? products = null,
        global::System.Boolean? publishedOnCurrentPublication = null)
    {
        // The type name is the only argument that is checked, so a null type name throws before
        // any other property is set.
        this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
        Id = id;
        DescriptionHtml = descriptionHtml;
        Handle = handle;
        Title = title;
        Seo = seo;
        UpdatedAt = updatedAt;
        Metafields = metafields;
        AvailablePublicationsCount = availablePublicationsCount;
        Products = products;
        PublishedOnCurrentPublication = publishedOnCurrentPublication;
    }

    public string __typename { get; }

    /// <summary>
    /// A globally-unique ID.
    /// </summary>
    public string? Id { get; }

    /// <summary>
    /// The collection's description as HTML.
    /// </summary>
    public string? DescriptionHtml { get; }

    public string? Handle { get; }

    public string? Title { get; }

    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData? Seo { get; }

    public global::System.DateTimeOffset? UpdatedAt { get; }

    /// <summary>
    /// A paginated list of metafields associated with the resource.
    /// </summary>
    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? Metafields { get; }

    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.CountData? AvailablePublicationsCount { get; }

    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductConnectionData? Products { get; }

    /// <summary>
    /// Nullable so that a value that was not supplied (null) stays distinct from an explicit false.
    /// </summary>
    public global::System.Boolean? PublishedOnCurrentPublication { get; }
}
