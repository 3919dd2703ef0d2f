/*
 * Root of a GetProductVariants response: the product whose variants are paged by num and cursor.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductVariantsResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product Product { get; }
    }
}
