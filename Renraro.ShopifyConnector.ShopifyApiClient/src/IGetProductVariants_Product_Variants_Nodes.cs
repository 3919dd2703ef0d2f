/*
 * A single variant in a GetProductVariants page: its id and its own metafields, which are
 * requested with first: 250 and not paged further.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductVariants_Product_Variants_Nodes
    {
        global::System.String Id { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes_Metafields Metafields { get; }
    }
}
