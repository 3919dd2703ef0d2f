/*
 * Root of a GetProduct response, holding the single product looked up by its id.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product Product { get; }
    }
}
