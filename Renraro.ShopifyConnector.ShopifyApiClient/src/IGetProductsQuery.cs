using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductsQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IGetProductsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IGetProductsQuery WithRequestUri(global::System.Uri requestUri);

        new IGetProductsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>GetProducts</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetProducts($num: Int!, $cursor: String) {
        /// <br/>
        ///   products(first: $num, after: $cursor) {
        /// <br/>
        ///     edges {
        /// <br/>
        ///       node {
        /// <br/>
        ///         id
        /// <br/>
        ///         metafields(first: 250) {
        /// <br/>
        ///           nodes {
        /// <br/>
        ///             id
        /// <br/>
        ///             key
        /// <br/>
        ///             value
        /// <br/>
        ///           }
        /// <br/>
        ///         }
        /// <br/>
        ///         status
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
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductsResult>> ExecuteAsync(global::System.Int32 num, global::System.String cursor, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>GetProducts</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetProducts($num: Int!, $cursor: String) {
        /// <br/>
        ///   products(first: $num, after: $cursor) {
        /// <br/>
        ///     edges {
        /// <br/>
        ///       node {
        /// <br/>
        ///         id
        /// <br/>
        ///         metafields(first: 250) {
        /// <br/>
        ///           nodes {
        /// <br/>
        ///             id
        /// <br/>
        ///             key
        /// <br/>
        ///             value
        /// <br/>
        ///           }
        /// <br/>
        ///         }
        /// <br/>
        ///         status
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
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductsResult>> Watch(global::System.Int32 num, global::System.String cursor, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
