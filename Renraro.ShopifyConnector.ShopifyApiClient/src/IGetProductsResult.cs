/*
 * Root of a GetProducts response: one page of the shop's products, selected by num and cursor.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductsResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products Products { get; }
    }
}
