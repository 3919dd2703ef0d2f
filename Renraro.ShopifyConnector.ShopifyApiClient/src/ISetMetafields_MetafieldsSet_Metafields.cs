/*
 * One metafield returned after a set. Namespace, Key and Owner are non-nullable, while Id and
 * Value may be null, so code reading them must allow for their absence.
 */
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
    public interface ISetMetafields_MetafieldsSet_Metafields
    {
        string? Id { get; }
        string? Value { get; }
        string Namespace { get; }
        string Key { get; }
        global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner Owner { get; }
    }
}
