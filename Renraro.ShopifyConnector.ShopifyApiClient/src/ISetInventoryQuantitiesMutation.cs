/*
 * Describes the set-inventory-quantities mutation as a request object. With, WithRequestUri and
 * WithHttpClient each return this same interface, so settings can be chained before the request is
 * sent. ExecuteAsync then sends the mutation once, and Watch subscribes to its results.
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
    public interface ISetInventoryQuantitiesMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        ISetInventoryQuantitiesMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        ISetInventoryQuantitiesMutation WithRequestUri(global::System.Uri requestUri);

        ISetInventoryQuantitiesMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Needs both the input and an idempotencyKey string for every call. The token defaults to
        /// none, so the call cannot be cancelled unless a token is passed.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantitiesResult>> ExecuteAsync(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetQuantitiesInput input,
            string idempotencyKey,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same two variables as ExecuteAsync. A null strategy leaves the choice of
        /// execution strategy to the client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantitiesResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetQuantitiesInput input,
            string idempotencyKey,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
