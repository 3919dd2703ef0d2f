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
    public class GenericFileData : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData, global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public GenericFileData(global::System.String __typename, global::System.String? id = null, global::System.Uri? url = null, global::System.String? alt = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Url = url;
            Alt = alt;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.String? Id
        {
            get;
        }
        
        public global::System.Uri? Url
        {
            get;
        }
        
        public global::System.String? Alt
        {
            get;
        }
    }
}
