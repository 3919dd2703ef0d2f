using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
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
    public class MediaImageData : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public MediaImageData(global::System.String __typename, global::System.String? id = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.ImageData? image = null, global::System.String? alt = null, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus? status = null, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType? mediaContentType = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? metafields = null, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaErrorData>? mediaErrors = null, global::System.String? originalSourceUrl = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Image = image;
            Alt = alt;
            Status = status;
            MediaContentType = mediaContentType;
            Metafields = metafields;
            MediaErrors = mediaErrors;
            OriginalSourceUrl = originalSourceUrl;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.String? Id
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ImageData? Image
        {
            get;
        }
        
        public global::System.String? Alt
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus? Status
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType? MediaContentType
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData? Metafields
        {
            get;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaErrorData>? MediaErrors
        {
            get;
        }
        
        public global::System.String? OriginalSourceUrl
        {
            get;
        }
    }
}
