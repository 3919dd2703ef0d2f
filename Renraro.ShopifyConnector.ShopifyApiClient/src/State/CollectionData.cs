using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.Client;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CollectionData : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferencerData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasEventsData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldDefinitionsData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPublishableData
    {
        public CollectionData(global::System.String __typename, global::System.String? id = null, global::System.String? descriptionHtml = null, global::System.String? handle = null, global::System.String? title = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData? seo = null, global::System.DateTimeOffset? updatedAt = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? metafields = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.CountData? availablePublicationsCount = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            DescriptionHtml = descriptionHtml;
            Handle = handle;
            Title = title;
            Seo = seo;
            UpdatedAt = updatedAt;
            Metafields = metafields;
            AvailablePublicationsCount = availablePublicationsCount;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.String? Id
        {
            get;
        }
        
        public global::System.String? DescriptionHtml
        {
            get;
        }
        
        public global::System.String? Handle
        {
            get;
        }
        
        public global::System.String? Title
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData? Seo
        {
            get;
        }
        
        public global::System.DateTimeOffset? UpdatedAt
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? Metafields
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.CountData? AvailablePublicationsCount
        {
            get;
        }
    }
}
