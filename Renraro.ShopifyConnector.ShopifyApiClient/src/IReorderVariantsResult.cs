/*
 * Root of a ReorderVariants response, wrapping the productVariantsBulkReorder payload that reports
 * user errors.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IReorderVariantsResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariants_ProductVariantsBulkReorder ProductVariantsBulkReorder { get; }
    }
}
