/*
 * Holds a product's data: identity, text fields, status, update time and links to options,
 * collections, metafields, media, variants, category and SEO data. It is returned by
 * ProductCreatePayloadData, ProductOptionsCreatePayloadData and
 * ProductVariantsBulkCreatePayloadData, and implements twelve interfaces, among them
 * IHasMetafieldsData, which lets a MetafieldData.Owner point back at it. Every value is passed to
 * the constructor and exposed through a get-only property, so none can be reassigned after
 * construction.
 */
#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
    public class ProductData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICommentEventEmbedData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILegacyInteroperabilityData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INavigableData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOnlineStorePreviewableData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPublishableData
    {
        /// <summary>
        /// The constructor takes the type name followed by seventeen optional arguments, each
        /// defaulting to null; with four adjacent string parameters from descriptionHtml to title,
        /// named arguments avoid silently swapping, for example, Handle and ProductType.
        /// </summary>
        public ProductData(
            string @__typename,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData>? @options = default,
            string? @id = default,
            string? @descriptionHtml = default,
            string? @handle = default,
            string? @productType = default,
            string? @title = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData? @seo = default,
            global::System.DateTimeOffset? @updatedAt = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData? @collections = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? @metafields = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaConnectionData? @media = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus? @status = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantConnectionData? @variants = default,
            string? @description = default,
            global::System.Uri? @onlineStoreUrl = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.TaxonomyCategoryData? @category = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData? @videoSourceUrls = default)
        {
            // A null type name throws ArgumentNullException before any field is set; every other
            // argument may be null.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Options = @options;
            this.Id = @id;
            // DescriptionHtml and Description are stored as two independent strings; nothing here
            // derives one from the other, so either can be null while the other is set.
            this.DescriptionHtml = @descriptionHtml;
            this.Handle = @handle;
            this.ProductType = @productType;
            this.Title = @title;
            this.Seo = @seo;
            // UpdatedAt is a DateTimeOffset, so the offset it was built with is kept; comparing
            // two values compares the instants, not the local clock times.
            this.UpdatedAt = @updatedAt;
            this.Collections = @collections;
            this.Metafields = @metafields;
            // Media is a MediaConnectionData, while ProductCreateMediaPayloadData.Media is a flat
            // IMediaData list, so product media and newly created media are read through different
            // shapes.
            this.Media = @media;
            // Status is a nullable ProductStatus; null means no status was supplied.
            this.Status = @status;
            this.Variants = @variants;
            this.Description = @description;
            // OnlineStoreUrl is a Uri, so a product without one reads null rather than an empty
            // string.
            this.OnlineStoreUrl = @onlineStoreUrl;
            this.Category = @category;
            // VideoSourceUrls is a single MetafieldData, not a connection, so its content sits in
            // that metafield's string Value and is parsed by whoever reads it.
            this.VideoSourceUrls = @videoSourceUrls;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData>? Options { get; }

        public string? Id { get; }

        public string? DescriptionHtml { get; }

        public string? Handle { get; }

        public string? ProductType { get; }

        public string? Title { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData? Seo { get; }

        public global::System.DateTimeOffset? UpdatedAt { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData? Collections { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? Metafields { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaConnectionData? Media { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus? Status { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantConnectionData? Variants { get; }

        public string? Description { get; }

        public global::System.Uri? OnlineStoreUrl { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.TaxonomyCategoryData? Category { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData? VideoSourceUrls { get; }
    }
}
