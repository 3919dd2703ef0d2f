/*
 * Payload of publishableUnpublish. With userErrors as its only selected field, an empty list is
 * all the payload says about success.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishableUnpublish_PublishableUnpublish
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublish_PublishableUnpublish_UserErrors> UserErrors { get; }
    }
}
