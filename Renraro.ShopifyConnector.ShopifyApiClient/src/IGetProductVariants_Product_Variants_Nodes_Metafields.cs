/*
 * Metafield list of one variant, read as nodes. No pageInfo is selected here, so metafields past
 * the first 250 cannot be reached through this query.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductVariants_Product_Variants_Nodes_Metafields
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes> Nodes { get; }
    }
}
