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
    public class MetafieldDefinitionData : global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public MetafieldDefinitionData(global::System.String __typename, global::System.String? id = null, global::System.String? @namespace = null, global::System.String? key = null, global::System.String? name = null, global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionTypeData? type = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Namespace = @namespace;
            Key = key;
            Name = name;
            Type = type;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.String? Id
        {
            get;
        }
        
        public global::System.String? Namespace
        {
            get;
        }
        
        public global::System.String? Key
        {
            get;
        }
        
        public global::System.String? Name
        {
            get;
        }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionTypeData? Type
        {
            get;
        }
    }
}
