/*
 * Wraps a single optional count next to the required type name, fixed at construction.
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
    public class CountData
    {
        public CountData(
            string @__typename,
            int? @count = default)
        {
            // Only the type name is checked; a null one throws ArgumentNullException.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            // Count is int?, so null (no count supplied) and 0 (nothing counted) are separate
            // states; reading Count ?? 0 merges them into one.
            this.Count = @count;
        }

        public string __typename { get; }

        public int? Count { get; }
    }
}
