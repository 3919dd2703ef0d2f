/*
 * Defines immutable data records that a StrawberryShake GraphQL client uses to hold results from
 * the Shopify GraphQL API: inventory quantities, locations, catalogs and price lists,
 * publications, media, translations, metafield definitions, mutation payloads, and objects that
 * carry metafields or events. Each class is filled only through its constructor and exposes
 * get-only properties, so an instance does not change once built; the classes are partial, so
 * other parts may add members. Every constructor requires the GraphQL __typename and throws
 * ArgumentNullException when it is null, while every other field is optional and defaults to null.
 * Connection records hold edges or nodes plus a PageInfoData for paging, edge records wrap one
 * node, and payload records pair a mutation result with a list of user errors. The marker
 * interfaces each class implements let one record be handled through several abstract GraphQL
 * types at once.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

#pragma warning disable CS1591

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class InventoryQuantityData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Builds an inventory quantity record; only __typename is required, and name, quantity and
        /// id stay null when they are not passed, so readers must treat each of them as possibly
        /// missing.
        /// </summary>
        public InventoryQuantityData(string __typename, string? name = null, int? quantity = default, string? id = null)
        {
            // The ?? throw guard means no instance can exist with a null type name, so code that
            // reads __typename to tell records apart never needs its own null check; the other
            // fields are stored without any check.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
            Quantity = quantity;
            Id = id;
        }

        /// <summary>
        /// The GraphQL __typename of the object, which tells concrete types apart when they are
        /// reached through a shared interface such as INodeData.
        /// </summary>
        public string __typename { get; }

        public string? Name { get; }

        /// <summary>
        /// Quantity is an int?, so null (no value supplied) and 0 (a real count of zero) are
        /// different states; code that adds quantities has to choose how to handle null instead of
        /// relying on a default.
        /// </summary>
        public int? Quantity { get; }

        /// <summary>
        /// Id is nullable even though the class implements INodeData, because the constructor
        /// accepts any id or none.
        /// </summary>
        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class LocationData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILegacyInteroperabilityData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Location record that implements five interfaces, so one instance can be passed wherever
        /// any of those abstract types is expected; it carries only an id and a name.
        /// </summary>
        public LocationData(string __typename, string? id = null, string? name = null)
        {
            // Same null guard as in every record here: a missing type name fails at construction
            // instead of later, when the record is used.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Name = name;
        }

        public string __typename { get; }

        /// <summary>
        /// Nullable identifier; a LocationData built without an id cannot be matched to other
        /// records by id.
        /// </summary>
        public string? Id { get; }

        public string? Name { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ShopLocaleData
    {
        public ShopLocaleData(string __typename, string? locale = null, bool? primary = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Locale = locale;
            Primary = primary;
        }

        public string __typename { get; }

        public string? Locale { get; }

        public bool? Primary { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class LocationConnectionData
    {
        /// <summary>
        /// Paged list of locations: Edges holds the items and PageInfo holds the paging state for
        /// the page; either can be null when not passed.
        /// </summary>
        public LocationConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<LocationEdgeData>? edges = null, PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Edges = edges;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// A null Edges list is different from an empty one; each LocationEdgeData can in turn hold
        /// a null Node, so walking from Edges to a location needs two null checks.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<LocationEdgeData>? Edges { get; }

        /// <summary>
        /// Paging details for this page of locations, stored as passed and not checked against the
        /// number of edges.
        /// </summary>
        public PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class LocationEdgeData
    {
        /// <summary>
        /// Wraps a single location; the wrapper exists so a connection keeps the edge-and-node
        /// shape of the response.
        /// </summary>
        public LocationEdgeData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData? node = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Node = node;
        }

        public string __typename { get; }

        /// <summary>
        /// May be null even when the edge itself is present.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData? Node { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class CatalogConnectionData
    {
        /// <summary>
        /// Paged list of catalogs, with the same Edges and PageInfo shape as the location
        /// connection.
        /// </summary>
        public CatalogConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<CatalogEdgeData>? edges = null, PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Edges = edges;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Each edge holds its node as ICatalogData, so one page can mix concrete catalog records
        /// that differ only by class and __typename.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<CatalogEdgeData>? Edges { get; }

        public PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class CatalogEdgeData
    {
        /// <summary>
        /// Edge for a catalog whose node is typed by interface; code needing a concrete record
        /// checks the runtime type or __typename of Node.
        /// </summary>
        public CatalogEdgeData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData? node = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Node = node;
        }

        public string __typename { get; }

        /// <summary>
        /// Can hold any ICatalogData record, for example AppCatalogData, CompanyLocationCatalogData
        /// or MarketCatalogData from this file.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData? Node { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class AppCatalogData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Catalog record with id, title and an optional nested price list; it implements
        /// ICatalogData and INodeData, so it can fill CatalogEdgeData.Node and
        /// PublicationData.Catalog.
        /// </summary>
        public AppCatalogData(string __typename, string? id = null, string? title = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? priceList = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Title = title;
            PriceList = priceList;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Title { get; }

        /// <summary>
        /// Nested price list, null when not passed; its prices are a further paged connection, so
        /// reading a price goes from here to Prices and then to Nodes.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? PriceList { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class CompanyLocationCatalogData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Has the same fields and constructor shape as AppCatalogData; only the class, and the
        /// __typename it was given, tell the two apart.
        /// </summary>
        public CompanyLocationCatalogData(string __typename, string? id = null, string? title = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? priceList = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Title = title;
            PriceList = priceList;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Title { get; }

        /// <summary>
        /// Same nested PriceListData link as in the other catalog records.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? PriceList { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MarketCatalogData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Third catalog record of the same shape; as with the other two, a null title or price
        /// list is stored as is.
        /// </summary>
        public MarketCatalogData(string __typename, string? id = null, string? title = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? priceList = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Title = title;
            PriceList = priceList;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Title { get; }

        /// <summary>
        /// Price list for this catalog, null when not passed.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? PriceList { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PriceListData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Price list record holding its currency and a paged list of prices; currency is an enum
        /// value, so text from the response has been mapped to CurrencyCode before this constructor
        /// runs.
        /// </summary>
        public PriceListData(string __typename, string? id = null, global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode? currency = default, global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceConnectionData? prices = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Currency = currency;
            Prices = prices;
        }

        public string __typename { get; }

        public string? Id { get; }

        /// <summary>
        /// CurrencyCode? distinguishes an unset currency (null) from any real code, so amounts
        /// should not be read as having a currency when this is null.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode? Currency { get; }

        /// <summary>
        /// Nested connection; each PriceListPriceData pairs a variant with a MoneyV2Data price.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceConnectionData? Prices { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PublicationConnectionData
    {
        /// <summary>
        /// Paged list of publications that can carry both a flat Nodes list and an Edges list; each
        /// is nullable on its own, so callers should read whichever one was filled.
        /// </summary>
        public PublicationConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<PublicationData>? nodes = null, global::System.Collections.Generic.IReadOnlyList<PublicationEdgeData>? edges = null, PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Nodes = nodes;
            Edges = edges;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Direct publication records without cursors; use Edges when a cursor per item is needed.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<PublicationData>? Nodes { get; }

        /// <summary>
        /// Edge form of the same list, where each PublicationEdgeData adds a Cursor next to its
        /// node.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<PublicationEdgeData>? Edges { get; }

        public PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PublicationData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Publication record linking an id and name to a catalog typed by interface, so the
        /// catalog can be any ICatalogData record.
        /// </summary>
        public PublicationData(string __typename, string? id = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData? catalog = null, string? name = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Catalog = catalog;
            Name = name;
        }

        public string __typename { get; }

        public string? Id { get; }

        /// <summary>
        /// Null when the publication was built without a catalog; otherwise its concrete class
        /// shows which kind of catalog it is.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData? Catalog { get; }

        public string? Name { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ImageData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData
    {
        /// <summary>
        /// Image record holding only its URL; it implements two marker interfaces, so it can be
        /// handled as an object that has metafields or published translations.
        /// </summary>
        public ImageData(string __typename, global::System.Uri? url = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Url = url;
        }

        public string __typename { get; }

        /// <summary>
        /// Held as System.Uri rather than string, so the address was already parsed into a Uri
        /// before reaching this constructor; null when absent.
        /// </summary>
        public global::System.Uri? Url { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MetafieldDefinitionConnectionData
    {
        /// <summary>
        /// Paged list of metafield definitions, with Edges and PageInfo both optional.
        /// </summary>
        public MetafieldDefinitionConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<MetafieldDefinitionEdgeData>? edges = null, PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Edges = edges;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Each edge wraps a MetafieldDefinitionData node that may be null.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<MetafieldDefinitionEdgeData>? Edges { get; }

        public PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MetafieldDefinitionEdgeData
    {
        /// <summary>
        /// Wraps one metafield definition record inside a definition connection.
        /// </summary>
        public MetafieldDefinitionEdgeData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionData? node = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Node = node;
        }

        public string __typename { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionData? Node { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MetafieldDefinitionTypeData
    {
        /// <summary>
        /// Holds only a type name for a metafield definition; a null name means none was given.
        /// </summary>
        public MetafieldDefinitionTypeData(string __typename, string? name = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
        }

        public string __typename { get; }

        public string? Name { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MediaConnectionData
    {
        /// <summary>
        /// Paged media list that offers both Nodes and Edges; nodes are typed as IMediaData, so
        /// their concrete media kind has to be checked at run time.
        /// </summary>
        public MediaConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData>? nodes = null, global::System.Collections.Generic.IReadOnlyList<MediaEdgeData>? edges = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Nodes = nodes;
            Edges = edges;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Flat list of media nodes held by interface; a null list differs from an empty one.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData>? Nodes { get; }

        /// <summary>
        /// Edge form of the media list, where each MediaEdgeData wraps one IMediaData.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<MediaEdgeData>? Edges { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductOptionValueData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Product option value with id and name; it implements IHasPublishedTranslationsData and
        /// INodeData, so translation and node lookups can accept it.
        /// </summary>
        public ProductOptionValueData(string __typename, string? id = null, string? name = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Name = name;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Name { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PriceListPriceConnectionData
    {
        /// <summary>
        /// Paged list of prices within a price list; it offers only Nodes, with no edges.
        /// </summary>
        public PriceListPriceConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<PriceListPriceData>? nodes = null, PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Nodes = nodes;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Each PriceListPriceData links a product variant to its money amount.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<PriceListPriceData>? Nodes { get; }

        public PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PriceListPriceData
    {
        /// <summary>
        /// Pairs a variant with its price; both are optional, so a price entry may arrive without a
        /// variant and the reverse.
        /// </summary>
        public PriceListPriceData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData? variant = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.MoneyV2Data? price = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Variant = variant;
            Price = price;
        }

        public string __typename { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData? Variant { get; }

        /// <summary>
        /// Amount held as a MoneyV2Data record, null when not passed.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MoneyV2Data? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductConnectionData
    {
        /// <summary>
        /// Paged list of products in edge form, with PageInfo for the next page.
        /// </summary>
        public ProductConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<ProductEdgeData>? edges = null, PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Edges = edges;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Reaching a ProductData takes a null check on this list, on each edge and on each edge's
        /// Node.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<ProductEdgeData>? Edges { get; }

        public PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductEdgeData
    {
        /// <summary>
        /// Wraps one product in a product connection.
        /// </summary>
        public ProductEdgeData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? node = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Node = node;
        }

        public string __typename { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Node { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductVariantConnectionData
    {
        /// <summary>
        /// Paged list of product variants that offers only a flat Nodes list, so there is no cursor
        /// per item here.
        /// </summary>
        public ProductVariantConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>? nodes = null, PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Nodes = nodes;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Variants as given; a null list is not the same as a product with no variants.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>? Nodes { get; }

        public PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PublicationEdgeData
    {
        /// <summary>
        /// Publication edge that keeps a Cursor next to its node, so a later request can resume
        /// after this exact item.
        /// </summary>
        public PublicationEdgeData(string __typename, string? cursor = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData? node = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Cursor = cursor;
            Node = node;
        }

        public string __typename { get; }

        /// <summary>
        /// Opaque cursor string for this item; it is stored as passed and can be null.
        /// </summary>
        public string? Cursor { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData? Node { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class TranslatableResourceData
    {
        /// <summary>
        /// Groups the translations of one resource under its resource id.
        /// </summary>
        public TranslatableResourceData(string __typename, string? resourceId = null, global::System.Collections.Generic.IReadOnlyList<TranslationData>? translations = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            ResourceId = resourceId;
            Translations = translations;
        }

        public string __typename { get; }

        public string? ResourceId { get; }

        /// <summary>
        /// Translations for the resource; each TranslationData carries its own key, locale, value
        /// and outdated flag.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<TranslationData>? Translations { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class TranslationData
    {
        /// <summary>
        /// Single translation entry; all fields except __typename are optional, so a value can
        /// arrive without a locale or key.
        /// </summary>
        public TranslationData(string __typename, string? key = null, string? locale = null, string? value = null, bool? outdated = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Key = key;
            Locale = locale;
            Value = value;
            Outdated = outdated;
        }

        public string __typename { get; }

        public string? Key { get; }

        public string? Locale { get; }

        public string? Value { get; }

        /// <summary>
        /// bool? means null is a third state beside true and false; treating null as false would
        /// hide that no value was given.
        /// </summary>
        public bool? Outdated { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class TranslatableResourceConnectionData
    {
        /// <summary>
        /// Paged list of translatable resources, given as Nodes plus PageInfo.
        /// </summary>
        public TranslatableResourceConnectionData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData>? nodes = null, PageInfoData? pageInfo = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Nodes = nodes;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Resources as given; each one holds its own translations list.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData>? Nodes { get; }

        public PageInfoData? PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ApiVersionData
    {
        /// <summary>
        /// Describes an API version by display name, handle and supported flag.
        /// </summary>
        public ApiVersionData(string __typename, string? displayName = null, string? handle = null, bool? supported = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            DisplayName = displayName;
            Handle = handle;
            Supported = supported;
        }

        public string __typename { get; }

        public string? DisplayName { get; }

        public string? Handle { get; }

        /// <summary>
        /// Nullable flag: null means no value was given, which is different from false.
        /// </summary>
        public bool? Supported { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class TaxonomyCategoryData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Taxonomy category with id and full name; it implements INodeData, so it can be handled
        /// as a generic node.
        /// </summary>
        public TaxonomyCategoryData(string __typename, string? id = null, string? fullName = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            FullName = fullName;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? FullName { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MediaEdgeData
    {
        /// <summary>
        /// Wraps one media item held by interface, so its concrete media class is checked at run
        /// time.
        /// </summary>
        public MediaEdgeData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData? node = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Node = node;
        }

        public string __typename { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData? Node { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MediaErrorData
    {
        /// <summary>
        /// Describes a media error; Code is a MediaErrorCode? enum, so a code the enum cannot
        /// represent has to be handled before this constructor is called.
        /// </summary>
        public MediaErrorData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode? code = default, string? details = null, string? message = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Code = code;
            Details = details;
            Message = message;
        }

        public string __typename { get; }

        /// <summary>
        /// Null when no code was supplied; Details and Message are independent strings and can be
        /// set without a code.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode? Code { get; }

        public string? Details { get; }

        public string? Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductChangeStatusPayloadData
    {
        /// <summary>
        /// Result of a product status change that pairs the product with its user errors; neither
        /// depends on the other, so a caller has to inspect both.
        /// </summary>
        public ProductChangeStatusPayloadData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? product = null, global::System.Collections.Generic.IReadOnlyList<ProductChangeStatusUserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Product = product;
            UserErrors = userErrors;
        }

        public string __typename { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Product { get; }

        /// <summary>
        /// A null list and an empty list are different values here; only the code that reads them
        /// decides what each one means.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<ProductChangeStatusUserErrorData>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductChangeStatusUserErrorData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDisplayableErrorData
    {
        /// <summary>
        /// User error for a status change; as an IDisplayableErrorData it can be handled together
        /// with the other error records in this file.
        /// </summary>
        public ProductChangeStatusUserErrorData(string __typename, global::System.Collections.Generic.IReadOnlyList<string>? field = null, string? message = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Field = field;
            Message = message;
        }

        public string __typename { get; }

        /// <summary>
        /// Field is a list of strings, so it can name a path through nested input fields rather
        /// than a single field name.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        public string? Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PublishablePublishPayloadData
    {
        /// <summary>
        /// Publish result that carries only user errors, built from the shared UserErrorData type
        /// rather than a type of its own.
        /// </summary>
        public PublishablePublishPayloadData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            UserErrors = userErrors;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class PublishableUnpublishPayloadData
    {
        /// <summary>
        /// Unpublish result with the same shape as the publish payload, so both can be checked for
        /// errors in the same way.
        /// </summary>
        public PublishableUnpublishPayloadData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            UserErrors = userErrors;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductReorderMediaPayloadData
    {
        /// <summary>
        /// Result of reordering media that returns only a job reference, null when no job was
        /// given.
        /// </summary>
        public ProductReorderMediaPayloadData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.JobData? job = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Job = job;
        }

        public string __typename { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.JobData? Job { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class JobData
    {
        /// <summary>
        /// Job record holding only an id.
        /// </summary>
        public JobData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductVariantsBulkReorderPayloadData
    {
        /// <summary>
        /// Bulk variant reorder result that carries only its user errors.
        /// </summary>
        public ProductVariantsBulkReorderPayloadData(string __typename, global::System.Collections.Generic.IReadOnlyList<ProductVariantsBulkReorderUserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            UserErrors = userErrors;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<ProductVariantsBulkReorderUserErrorData>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ProductVariantsBulkReorderUserErrorData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDisplayableErrorData
    {
        /// <summary>
        /// User error with the same Field and Message shape as the other IDisplayableErrorData
        /// records.
        /// </summary>
        public ProductVariantsBulkReorderUserErrorData(string __typename, global::System.Collections.Generic.IReadOnlyList<string>? field = null, string? message = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Field = field;
            Message = message;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        public string? Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class InventorySetQuantitiesPayloadData
    {
        /// <summary>
        /// Inventory set result pairing the adjustment group that was applied with any user errors;
        /// both are nullable and independent.
        /// </summary>
        public InventorySetQuantitiesPayloadData(string __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryAdjustmentGroupData? inventoryAdjustmentGroup = null, global::System.Collections.Generic.IReadOnlyList<InventorySetQuantitiesUserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            InventoryAdjustmentGroup = inventoryAdjustmentGroup;
            UserErrors = userErrors;
        }

        public string __typename { get; }

        /// <summary>
        /// Group holding the individual changes; null when not passed.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryAdjustmentGroupData? InventoryAdjustmentGroup { get; }

        public global::System.Collections.Generic.IReadOnlyList<InventorySetQuantitiesUserErrorData>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class InventoryAdjustmentGroupData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Adjustment group holding a creation time, reason, reference and list of changes;
        /// CreatedAt is a DateTimeOffset?, so it keeps its UTC offset and can be null.
        /// </summary>
        public InventoryAdjustmentGroupData(string __typename, global::System.DateTimeOffset? createdAt = default, string? reason = null, string? referenceDocumentUri = null, global::System.Collections.Generic.IReadOnlyList<InventoryChangeData>? changes = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            CreatedAt = createdAt;
            Reason = reason;
            ReferenceDocumentUri = referenceDocumentUri;
            Changes = changes;
        }

        public string __typename { get; }

        public global::System.DateTimeOffset? CreatedAt { get; }

        public string? Reason { get; }

        /// <summary>
        /// Kept as a plain string, unlike ImageData.Url, so it is never parsed into a Uri.
        /// </summary>
        public string? ReferenceDocumentUri { get; }

        /// <summary>
        /// Individual changes, each with a name and an int delta.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<InventoryChangeData>? Changes { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class InventorySetQuantitiesUserErrorData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDisplayableErrorData
    {
        /// <summary>
        /// User error for the inventory set mutation, displayable through IDisplayableErrorData.
        /// </summary>
        public InventorySetQuantitiesUserErrorData(string __typename, global::System.Collections.Generic.IReadOnlyList<string>? field = null, string? message = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Field = field;
            Message = message;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        public string? Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class InventoryChangeData
    {
        /// <summary>
        /// One inventory change holding a name and a delta.
        /// </summary>
        public InventoryChangeData(string __typename, string? name = null, int? delta = default)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
            Delta = delta;
        }

        public string __typename { get; }

        public string? Name { get; }

        /// <summary>
        /// Signed int?, so both increases and decreases fit, for example -3 or 5; null means no
        /// delta was given, which is not the same as 0.
        /// </summary>
        public int? Delta { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MetafieldsSetPayloadData
    {
        /// <summary>
        /// Metafield set result pairing the written metafields with user errors; either list can be
        /// null.
        /// </summary>
        public MetafieldsSetPayloadData(string __typename, global::System.Collections.Generic.IReadOnlyList<MetafieldData>? metafields = null, global::System.Collections.Generic.IReadOnlyList<MetafieldsSetUserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Metafields = metafields;
            UserErrors = userErrors;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<MetafieldData>? Metafields { get; }

        public global::System.Collections.Generic.IReadOnlyList<MetafieldsSetUserErrorData>? UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class MetafieldsSetUserErrorData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDisplayableErrorData
    {
        /// <summary>
        /// User error for metafield writes, with the same shape as the other error records.
        /// </summary>
        public MetafieldsSetUserErrorData(string __typename, global::System.Collections.Generic.IReadOnlyList<string>? field = null, string? message = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Field = field;
            Message = message;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        public string? Message { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class AppInstallationData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// App installation record holding only an id; it implements three interfaces so metafield
        /// and node handling can accept it.
        /// </summary>
        public AppInstallationData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class ArticleData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INavigableData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Article record holding only an id but implementing eight interfaces, so one instance can
        /// be passed wherever any of those abstract types is expected.
        /// </summary>
        public ArticleData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class BlogData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Blog record holding only an id; its interfaces cover events, metafield definitions,
        /// metafields, translations and node lookup.
        /// </summary>
        public BlogData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class CartTransformData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Cart transform record holding only an id, handled as an object with metafields or as a
        /// node.
        /// </summary>
        public CartTransformData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class CompanyData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICommentEventSubjectData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INavigableData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Company record holding only an id; it also implements comment event and navigation
        /// interfaces.
        /// </summary>
        public CompanyData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class CompanyLocationData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICommentEventSubjectData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasStoreCreditAccountsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INavigableData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Company location record holding only an id, with store credit account and comment event
        /// interfaces among its eight.
        /// </summary>
        public CompanyLocationData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class CustomerData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICommentEventEmbedData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPurchasingEntityData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICommentEventSubjectData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasStoreCreditAccountsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILegacyInteroperabilityData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Customer record holding only an id; of the records here it implements the most
        /// interfaces, eleven, including purchasing entity and comment embed.
        /// </summary>
        public CustomerData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class CustomerSegmentMemberData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
    {
        /// <summary>
        /// Holds only __typename and no id, so instances cannot be told apart by an identifier.
        /// </summary>
        public CustomerSegmentMemberData(string __typename)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
        }

        public string __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class DeliveryCustomizationData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Delivery customization record holding only an id.
        /// </summary>
        public DeliveryCustomizationData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class DiscountAutomaticNodeData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Automatic discount record holding only an id, handled through event, metafield and node
        /// interfaces.
        /// </summary>
        public DiscountAutomaticNodeData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class DiscountCodeNodeData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        /// <summary>
        /// Code discount record with the same fields and interfaces as DiscountAutomaticNodeData;
        /// only the class and __typename distinguish the two.
        /// </summary>
        public DiscountCodeNodeData(string __typename, string? id = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }

        public string? Id { get; }
    }
}
