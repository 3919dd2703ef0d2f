/*
 * Holds an id and URL for an item that serves as a file, a metafield reference and a node through
 * IFileData, IMetafieldReferenceData and INodeData. Values are set once and read through get-only
 * properties.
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
    public class GenericFileData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public GenericFileData(
            string @__typename,
            string? @id = default,
            global::System.Uri? @url = default)
        {
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Id = @id;
            // Url is a System.Uri rather than a string, so whatever builds this object must
            // already hold a parsed URI; null means no URL was given.
            this.Url = @url;
        }

        public string __typename { get; }

        public string? Id { get; }

        public global::System.Uri? Url { get; }
    }
}
