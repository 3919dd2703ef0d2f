/*
 * Root of a PublishableUnpublish mutation response, wrapping a payload that carries only user
 * errors.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishableUnpublishResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublish_PublishableUnpublish PublishableUnpublish { get; }
    }
}
