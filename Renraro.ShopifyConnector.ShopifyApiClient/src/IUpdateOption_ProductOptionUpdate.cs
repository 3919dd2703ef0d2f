/*
 * Payload of the option update, exposing only the list of user errors, which is non-null.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IUpdateOption_ProductOptionUpdate
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOption_ProductOptionUpdate_UserErrors> UserErrors { get; }
    }
}
