/*
 * Declares the client contract for running the on-hand inventory quantity mutation. Callers build
 * an InventorySetOnHandQuantitiesInput and may first adjust the request through the With methods.
 * They then either await a single result or subscribe to a stream of results.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using System.Threading;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IInventorySetOnHandQuantitiesMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The cancellation token defaults to none, so leaving it out means the caller cannot
        /// cancel the call.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult>> ExecuteAsync(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInput input,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Each configuration method returns the same interface type, so calls such as
        /// WithRequestUri and WithHttpClient can be chained before ExecuteAsync or Watch.
        /// </summary>
        IInventorySetOnHandQuantitiesMutation With(
            global::System.Action<StrawberryShake.OperationRequest> configure);

        IInventorySetOnHandQuantitiesMutation WithRequestUri(
            global::System.Uri requestUri);

        IInventorySetOnHandQuantitiesMutation WithHttpClient(
            global::System.Net.Http.HttpClient httpClient);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
