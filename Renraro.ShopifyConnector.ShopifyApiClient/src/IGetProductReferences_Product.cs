/*
 * Product selection for GetProductReferences, carrying just the metafield connection, which the
 * query requests with first: 250.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductReferences_Product
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product_Metafields Metafields { get; }
    }
}
