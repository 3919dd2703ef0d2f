using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IProductChangeStatusMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IProductChangeStatusMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IProductChangeStatusMutation WithRequestUri(global::System.Uri requestUri);

        new IProductChangeStatusMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>ProductChangeStatus</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation ProductChangeStatus($id: ID!, $status: ProductStatus!) {
        /// <br/>
        ///   productChangeStatus(productId: $id, status: $status) {
        /// <br/>
        ///     product {
        /// <br/>
        ///       id
        /// <br/>
        ///       updatedAt
        /// <br/>
        ///     }
        /// <br/>
        ///     userErrors {
        /// <br/>
        ///       field
        /// <br/>
        ///       message
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusResult>> ExecuteAsync(global::System.String id, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus status, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>ProductChangeStatus</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation ProductChangeStatus($id: ID!, $status: ProductStatus!) {
        /// <br/>
        ///   productChangeStatus(productId: $id, status: $status) {
        /// <br/>
        ///     product {
        /// <br/>
        ///       id
        /// <br/>
        ///       updatedAt
        /// <br/>
        ///     }
        /// <br/>
        ///     userErrors {
        /// <br/>
        ///       field
        /// <br/>
        ///       message
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusResult>> Watch(global::System.String id, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus status, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
