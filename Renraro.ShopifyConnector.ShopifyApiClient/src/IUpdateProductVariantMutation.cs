namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Updates variants of a product in bulk.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductVariantMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Behaviors can be used to modify the request pipelines and
        /// with this method new behaviors can be registered.
        /// </summary>
        IUpdateProductVariantMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        /// <summary>
        /// Overrides the default request uri of this client for this operation.
        /// </summary>
        IUpdateProductVariantMutation WithRequestUri(global::System.Uri requestUri);

        /// <summary>
        /// Overrides the configured http client that is being used to
        /// execute the operation with this client specific configured one.
        /// </summary>
        IUpdateProductVariantMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult>> ExecuteAsync(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> variants,
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult>> Watch(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> variants,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
