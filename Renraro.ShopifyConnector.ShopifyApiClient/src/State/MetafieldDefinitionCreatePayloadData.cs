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
    public class MetafieldDefinitionCreatePayloadData
    {
        public MetafieldDefinitionCreatePayloadData(global::System.String __typename, global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionData? createdDefinition = null, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionCreateUserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            CreatedDefinition = createdDefinition;
            UserErrors = userErrors;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionData? CreatedDefinition
        {
            get;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionCreateUserErrorData>? UserErrors
        {
            get;
        }
    }
}
