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
    public class UserErrorData : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDisplayableErrorData
    {
        public UserErrorData(global::System.String __typename, global::System.Collections.Generic.IReadOnlyList<global::System.String>? @field = null, global::System.String? message = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Field = @field;
            Message = message;
        }

        public global::System.String __typename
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
