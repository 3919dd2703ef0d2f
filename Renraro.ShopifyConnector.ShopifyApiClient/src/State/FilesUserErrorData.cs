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
    public class FilesUserErrorData : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDisplayableErrorData
    {
        public FilesUserErrorData(global::System.String __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? code = null, global::System.Collections.Generic.IReadOnlyList<global::System.String>? @field = null, global::System.String? message = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Code = code;
            Field = @field;
            Message = message;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? Code
        {
            get;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::System.String>? Field
        {
            get;
        }
        
        public global::System.String? Message
        {
            get;
        }
    }
}
