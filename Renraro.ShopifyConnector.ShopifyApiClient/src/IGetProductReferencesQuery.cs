using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductReferencesQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IGetProductReferencesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IGetProductReferencesQuery WithRequestUri(global::System.Uri requestUri);

        new IGetProductReferencesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>GetProductReferences</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetProductReferences($id: ID!) {
        /// <br/>
        ///   product(id: $id) {
        /// <br/>
        ///     metafields(first: 250) {
        /// <br/>
        ///       nodes {
        /// <br/>
        ///         id
        /// <br/>
        ///         type
        /// <br/>
        ///         key
        /// <br/>
        ///         namespace
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferencesResult>> ExecuteAsync(global::System.String id, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>GetProductReferences</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetProductReferences($id: ID!) {
        /// <br/>
        ///   product(id: $id) {
        /// <br/>
        ///     metafields(first: 250) {
        /// <br/>
        ///       nodes {
        /// <br/>
        ///         id
        /// <br/>
        ///         type
        /// <br/>
        ///         key
        /// <br/>
        ///         namespace
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferencesResult>> Watch(global::System.String id, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
