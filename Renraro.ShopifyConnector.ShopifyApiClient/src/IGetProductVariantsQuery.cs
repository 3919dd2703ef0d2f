using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductVariantsQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IGetProductVariantsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IGetProductVariantsQuery WithRequestUri(global::System.Uri requestUri);

        new IGetProductVariantsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>GetProductVariants</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetProductVariants($id: ID!, $num: Int!, $cursor: String) {
        /// <br/>
        ///   product(id: $id) {
        /// <br/>
        ///     variants(first: $num, after: $cursor) {
        /// <br/>
        ///       nodes {
        /// <br/>
        ///         id
        /// <br/>
        ///         metafields(first: 250) {
        /// <br/>
        ///           nodes {
        /// <br/>
        ///             id
        /// <br/>
        ///             type
        /// <br/>
        ///             key
        /// <br/>
        ///             namespace
        /// <br/>
        ///           }
        /// <br/>
        ///         }
        /// <br/>
        ///       }
        /// <br/>
        ///       pageInfo {
        /// <br/>
        ///         hasNextPage
        /// <br/>
        ///         endCursor
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariantsResult>> ExecuteAsync(global::System.String id, global::System.Int32 num, global::System.String cursor, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>GetProductVariants</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetProductVariants($id: ID!, $num: Int!, $cursor: String) {
        /// <br/>
        ///   product(id: $id) {
        /// <br/>
        ///     variants(first: $num, after: $cursor) {
        /// <br/>
        ///       nodes {
        /// <br/>
        ///         id
        /// <br/>
        ///         metafields(first: 250) {
        /// <br/>
        ///           nodes {
        /// <br/>
        ///             id
        /// <br/>
        ///             type
        /// <br/>
        ///             key
        /// <br/>
        ///             namespace
        /// <br/>
        ///           }
        /// <br/>
        ///         }
        /// <br/>
        ///       }
        /// <br/>
        ///       pageInfo {
        /// <br/>
        ///         hasNextPage
        /// <br/>
        ///         endCursor
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariantsResult>> Watch(global::System.String id, global::System.Int32 num, global::System.String cursor, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
