#nullable enable

using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class ShopData
        : IMetafieldReferencerData
        , IHasMetafieldDefinitionsData
        , IHasMetafieldsData
        , IHasPublishedTranslationsData
        , INodeData
    {
        public ShopData(
            string __typename,
            string? id = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Id = id;
        }

        public string __typename { get; }
        public string? Id { get; }
    }
}
