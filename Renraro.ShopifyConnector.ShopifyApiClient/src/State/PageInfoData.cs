/*
 * Holds paging details for a page of results, and is used by CollectionConnectionData and
 * FileConnectionData.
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
    public class PageInfoData
    {
        public PageInfoData(
            string @__typename,
            bool? @hasNextPage = default,
            string? @endCursor = default)
        {
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            // HasNextPage is bool?, so it has three states: true, false and null for not supplied;
            // a check like HasNextPage == true treats null the same as false.
            this.HasNextPage = @hasNextPage;
            // EndCursor may be null independently of HasNextPage.
            this.EndCursor = @endCursor;
        }

        public string __typename { get; }

        public bool? HasNextPage { get; }

        public string? EndCursor { get; }
    }
}
