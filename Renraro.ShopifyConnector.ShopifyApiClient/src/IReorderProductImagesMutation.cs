using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IReorderProductImagesMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IReorderProductImagesMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IReorderProductImagesMutation WithRequestUri(global::System.Uri requestUri);

        new IReorderProductImagesMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>ReorderProductImages</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation ReorderProductImages($id: ID!, $moves: [MoveInput!]!) {
        /// <br/>
        ///   productReorderMedia(id: $id, moves: $moves) {
        /// <br/>
        ///     job {
        /// <br/>
        ///       id
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult>> ExecuteAsync(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MoveInput> moves, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>ReorderProductImages</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation ReorderProductImages($id: ID!, $moves: [MoveInput!]!) {
        /// <br/>
        ///   productReorderMedia(id: $id, moves: $moves) {
        /// <br/>
        ///     job {
        /// <br/>
        ///       id
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult>> Watch(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MoveInput> moves, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
