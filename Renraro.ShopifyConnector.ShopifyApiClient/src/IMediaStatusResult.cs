/*
 * Root of a MediaStatus response, holding the product looked up by productId.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatusResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product Product { get; }
    }
}
