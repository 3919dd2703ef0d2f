/*
 * Product selection in GetProductVariants that exposes only its variant connection, which is
 * fetched one page at a time.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductVariants_Product
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants Variants { get; }
    }
}
