/*
 * Describes the request object for the inventory activation mutation. Callers can adjust the
 * outgoing StrawberryShake OperationRequest, its target URI or the HttpClient, then either run it
 * once with ExecuteAsync or subscribe to it through Watch. Both entry points take the same three
 * variables, an inventory item ID, a location ID and an optional available count, and both yield
 * an ICreateInventoryResult.
 */
#pragma warning disable CS1591
#pragma warning disable CS8618
#pragma warning disable CS0169
#pragma warning disable CA1011

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ICreateInventoryMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Each configuration method returns an ICreateInventoryMutation, so calls can be chained
        /// before execution.
        /// </summary>
        ICreateInventoryMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure);

        ICreateInventoryMutation WithRequestUri(
            global::System.Uri requestUri);

        ICreateInventoryMutation WithHttpClient(
            global::System.Net.Http.HttpClient httpClient);

        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<
                ICreateInventoryResult>>
            ExecuteAsync(
                string inventoryItemId,
                string locationId,
                int? available,
                global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<
                ICreateInventoryResult>>
            Watch(
                string inventoryItemId,
                string locationId,
                int? available,
                global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
