/*
 * One variant metafield described by id, type, key and namespace; its value is not part of the
 * GetProductVariants selection.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes
    {
        global::System.String Id { get; }

        global::System.String Type { get; }

        global::System.String Key { get; }

        global::System.String Namespace { get; }
    }
}
