/*
 * Request object for updating a product. With, WithRequestUri and WithHttpClient return this
 * interface so settings chain. ExecuteAsync or Watch then sends one ProductInput.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IUpdateProductMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        IUpdateProductMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IUpdateProductMutation WithRequestUri(global::System.Uri requestUri);

        IUpdateProductMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends one ProductInput, the same type the client's CreateProduct takes. Cancellation
        /// defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductResult>> ExecuteAsync(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same input as ExecuteAsync. A null strategy leaves execution to the client's
        /// default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
