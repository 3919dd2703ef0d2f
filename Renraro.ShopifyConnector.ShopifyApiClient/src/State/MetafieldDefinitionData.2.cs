/*
 * Holds a metafield definition's id, namespace, key, name and type, and is returned as
 * MetafieldDefinitionCreatePayloadData.CreatedDefinition. Unlike MetafieldData, whose Type is a
 * string, this class keeps its type as a MetafieldDefinitionTypeData object.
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
    public class MetafieldDefinitionData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public MetafieldDefinitionData(
            string @__typename,
            string? @id = default,
            string? @namespace = default,
            string? @key = default,
            string? @name = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionTypeData? @type = default)
        {
            // Only the type name is required; a null one throws ArgumentNullException. The five
            // other values default to null and are stored as given.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Id = @id;
            // Namespace and Key are separate values; null in either means it was not supplied.
            this.Namespace = @namespace;
            this.Key = @key;
            this.Name = @name;
            this.Type = @type;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Namespace { get; }

        public string? Key { get; }

        public string? Name { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionTypeData? Type { get; }
    }
}
