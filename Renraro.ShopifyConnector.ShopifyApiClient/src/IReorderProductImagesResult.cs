/*
 * Root of a ReorderProductImages response, wrapping the productReorderMedia payload and its job.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IReorderProductImagesResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImages_ProductReorderMedia ProductReorderMedia { get; }
    }
}
