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
    public class SEOData
    {
        public SEOData(global::System.String __typename, global::System.String? title = null, global::System.String? description = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            Description = description;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.String? Title
        {
            get;
        }
        
        public global::System.String? Description
        {
            get;
        }
    }
}
