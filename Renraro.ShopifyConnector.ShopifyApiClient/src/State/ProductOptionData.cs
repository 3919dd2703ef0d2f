/*
 * Holds one product option: id, name, position and its list of ProductOptionValueData, and appears
 * in ProductData.Options. It implements IHasPublishedTranslationsData and INodeData.
 */
#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
    public class ProductOptionData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasPublishedTranslationsData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public ProductOptionData(
            string @__typename,
            string? @id = default,
            string? @name = default,
            int? @position = default,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionValueData>? @optionValues = default)
        {
            // A null type name throws ArgumentNullException; the four other values default to
            // null.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Id = @id;
            this.Name = @name;
            // Position is int?, so an option with no position supplied reads null rather than 0;
            // sorting options by Position with Comparer<int?>.Default places every null before any
            // number.
            this.Position = @position;
            // OptionValues keeps the list it is given; null and empty are different states.
            this.OptionValues = @optionValues;
        }

        public string __typename { get; }

        public string? Id { get; }

        public string? Name { get; }

        public int? Position { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionValueData>? OptionValues { get; }
    }
}
