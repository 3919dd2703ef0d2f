/*
 * Payload of publishablePublish. Only userErrors is selected, so this list is the only feedback
 * the payload gives the caller.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishablePublish_PublishablePublish
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish_UserErrors> UserErrors { get; }
    }
}
