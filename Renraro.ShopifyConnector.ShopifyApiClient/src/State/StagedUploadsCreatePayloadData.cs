using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreatePayloadData
    {
        public StagedUploadsCreatePayloadData(global::System.String __typename, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedMediaUploadTargetData>? stagedTargets = null, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            StagedTargets = stagedTargets;
            UserErrors = userErrors;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedMediaUploadTargetData>? StagedTargets
        {
            get;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? UserErrors
        {
            get;
        }
    }
}
