/*
 * Holds one metafield: id, type, key, namespace, a string value and the owner it belongs to. It is
 * reached from MetafieldConnectionData.Nodes and directly from ProductData.VideoSourceUrls. Owner
 * is typed IHasMetafieldsData, which ProductData, ProductVariantData and MediaImageData implement,
 * so the same class describes metafields on any of them.
 */
#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MetafieldData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasCompareDigestData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILegacyInteroperabilityData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public MetafieldData(
            string @__typename,
            string? @id = default,
            string? @type = default,
            string? @key = default,
            string? @namespace = default,
            string? @value = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData? @owner = default)
        {
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Id = @id;
            this.Type = @type;
            this.Key = @key;
            this.Namespace = @namespace;
            // Value is stored as a plain string whatever Type says, so converting it to a number,
            // list or reference is left to the reader.
            this.Value = @value;
            // Owner may be null even when the metafield itself is set, so walking back from a
            // metafield to its owner needs a null check.
            this.Owner = @owner;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Type { get; }

        public string? Key { get; }

        public string? Namespace { get; }

        public string? Value { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData? Owner { get; }
    }
}
