using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StagedMediaUploadTargetData
    {
        public StagedMediaUploadTargetData(global::System.String __typename, global::System.Uri? url = null, global::System.Uri? resourceUrl = null, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData>? parameters = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Url = url;
            ResourceUrl = resourceUrl;
            Parameters = parameters;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.Uri? Url
        {
            get;
        }
        
        public global::System.Uri? ResourceUrl
        {
            get;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData>? Parameters
        {
            get;
        }
    }
}
