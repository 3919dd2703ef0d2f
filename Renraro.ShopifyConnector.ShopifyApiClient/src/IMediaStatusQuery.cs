using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatusQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IMediaStatusQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IMediaStatusQuery WithRequestUri(global::System.Uri requestUri);

        new IMediaStatusQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>MediaStatus</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query MediaStatus($productId: ID!) {
        /// <br/>
        ///   product(id: $productId) {
        /// <br/>
        ///     title
        /// <br/>
        ///     description
        /// <br/>
        ///     onlineStoreUrl
        /// <br/>
        ///     category {
        /// <br/>
        ///       id
        /// <br/>
        ///       fullName
        /// <br/>
        ///     }
        /// <br/>
        ///     media(first: 250) {
        /// <br/>
        ///       edges {
        /// <br/>
        ///         node {
        /// <br/>
        ///           id
        /// <br/>
        ///           status
        /// <br/>
        ///           mediaErrors {
        /// <br/>
        ///             code
        /// <br/>
        ///             details
        /// <br/>
        ///             message
        /// <br/>
        ///           }
        /// <br/>
        ///         }
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusResult>> ExecuteAsync(global::System.String productId, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>MediaStatus</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query MediaStatus($productId: ID!) {
        /// <br/>
        ///   product(id: $productId) {
        /// <br/>
        ///     title
        /// <br/>
        ///     description
        /// <br/>
        ///     onlineStoreUrl
        /// <br/>
        ///     category {
        /// <br/>
        ///       id
        /// <br/>
        ///       fullName
        /// <br/>
        ///     }
        /// <br/>
        ///     media(first: 250) {
        /// <br/>
        ///       edges {
        /// <br/>
        ///         node {
        /// <br/>
        ///           id
        /// <br/>
        ///           status
        /// <br/>
        ///           mediaErrors {
        /// <br/>
        ///             code
        /// <br/>
        ///             details
        /// <br/>
        ///             message
        /// <br/>
        ///           }
        /// <br/>
        ///         }
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusResult>> Watch(global::System.String productId, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
