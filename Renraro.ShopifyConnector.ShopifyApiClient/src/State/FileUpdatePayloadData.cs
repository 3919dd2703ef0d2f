using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class FileUpdatePayloadData
    {
        public FileUpdatePayloadData(global::System.String __typename, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData>? files = null, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Files = files;
            UserErrors = userErrors;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData>? Files
        {
            get;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData>? UserErrors
        {
            get;
        }
    }
}
