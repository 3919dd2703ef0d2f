/*
 * Request object for updating a collection. With, WithRequestUri and WithHttpClient return this
 * interface so settings chain. ExecuteAsync or Watch then sends a single CollectionInput.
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
    public interface IUpdateCollectionMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        IUpdateCollectionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IUpdateCollectionMutation WithRequestUri(global::System.Uri requestUri);

        IUpdateCollectionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends one CollectionInput, the same type CreateCollection uses on the client.
        /// Cancellation defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult>> ExecuteAsync(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same input as ExecuteAsync. A null strategy leaves execution to the client's
        /// default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
