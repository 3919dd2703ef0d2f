/*
 * Models a page of files: an optional list of FileEdgeData, each holding one IFileData node, and
 * optional PageInfoData for paging. It mirrors CollectionConnectionData in shape, but its edges
 * hold no cursor, so position within the results is known only through PageInfo.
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
    public class FileConnectionData
    {
        public FileConnectionData(
            string @__typename,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData>? @edges = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData? @pageInfo = default)
        {
            // A null type name throws ArgumentNullException; Edges and PageInfo may both be null.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Edges = @edges;
            this.PageInfo = @pageInfo;
        }

        public string __typename { get; }

        /// <summary>
        /// Each edge's Node can be any IFileData implementer, such as GenericFileData or
        /// MediaImageData.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData>? Edges { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData? PageInfo { get; }
    }
}
