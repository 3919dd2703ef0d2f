using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IReorderVariantsMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IReorderVariantsMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IReorderVariantsMutation WithRequestUri(global::System.Uri requestUri);

        new IReorderVariantsMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>ReorderVariants</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation ReorderVariants($productId: ID!, $positions: [ProductVariantPositionInput!]!) {
        /// <br/>
        ///   productVariantsBulkReorder(productId: $productId, positions: $positions) {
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
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult>> ExecuteAsync(global::System.String productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantPositionInput> positions, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>ReorderVariants</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation ReorderVariants($productId: ID!, $positions: [ProductVariantPositionInput!]!) {
        /// <br/>
        ///   productVariantsBulkReorder(productId: $productId, positions: $positions) {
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
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult>> Watch(global::System.String productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantPositionInput> positions, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
