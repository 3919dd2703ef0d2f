/*
 * Root of a ProductChangeStatus mutation response, wrapping the payload with the updated product
 * and any user errors.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IProductChangeStatusResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus ProductChangeStatus { get; }
    }
}
