/*
 * Payload of productVariantsBulkReorder. userErrors is the only payload field selected, so it is
 * all the caller learns about the reorder here.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IReorderVariants_ProductVariantsBulkReorder
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariants_ProductVariantsBulkReorder_UserErrors> UserErrors { get; }
    }
}
