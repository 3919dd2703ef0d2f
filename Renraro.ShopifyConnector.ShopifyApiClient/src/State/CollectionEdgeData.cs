/*
 * Pairs one collection node with its cursor, as an entry in CollectionConnectionData.Edges. All
 * three values are fixed at construction; only the type name is required, and a null one throws
 * ArgumentNullException.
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
    public class CollectionEdgeData
    {
        public CollectionEdgeData(
            string @__typename,
            string? @cursor = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData? @node = default)
        {
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            // Cursor and Node are independent and both nullable, so an edge can exist with a
            // cursor but no collection, and readers must check Node before use.
            this.Cursor = @cursor;
            this.Node = @node;
        }

        public string __typename { get; }

        public string? Cursor { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData? Node { get; }
    }
}
