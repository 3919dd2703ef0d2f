using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetSalesChannelsQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IGetSalesChannelsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IGetSalesChannelsQuery WithRequestUri(global::System.Uri requestUri);

        new IGetSalesChannelsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>GetSalesChannels</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetSalesChannels($num: Int!, $cursor: String) {
        /// <br/>
        ///   publications(first: $num, after: $cursor) {
        /// <br/>
        ///     edges {
        /// <br/>
        ///       cursor
        /// <br/>
        ///       node {
        /// <br/>
        ///         id
        /// <br/>
        ///         name
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     pageInfo {
        /// <br/>
        ///       hasNextPage
        /// <br/>
        ///       endCursor
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannelsResult>> ExecuteAsync(global::System.Int32 num, global::System.String cursor, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>GetSalesChannels</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetSalesChannels($num: Int!, $cursor: String) {
        /// <br/>
        ///   publications(first: $num, after: $cursor) {
        /// <br/>
        ///     edges {
        /// <br/>
        ///       cursor
        /// <br/>
        ///       node {
        /// <br/>
        ///         id
        /// <br/>
        ///         name
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     pageInfo {
        /// <br/>
        ///       hasNextPage
        /// <br/>
        ///       endCursor
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannelsResult>> Watch(global::System.Int32 num, global::System.String cursor, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
