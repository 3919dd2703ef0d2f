using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StagedUploadParameterData
    {
        public StagedUploadParameterData(global::System.String __typename, global::System.String? name = null, global::System.String? value = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
            Value = value;
        }

        public global::System.String __typename
        {
            get;
        }
        
        public global::System.String? Name
        {
            get;
        }
        
        public global::System.String? Value
        {
            get;
        }
    }
}
