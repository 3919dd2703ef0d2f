/*
 * Request object for updating an inventory item. With, WithRequestUri and WithHttpClient return
 * this interface so settings chain. ExecuteAsync or Watch then sends an item id with its
 * InventoryItemInput.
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
    public interface IUpdateInventoryItemMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        IUpdateInventoryItemMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IUpdateInventoryItemMutation WithRequestUri(global::System.Uri requestUri);

        IUpdateInventoryItemMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// The id selects the item and the input carries the changes. Both are sent in one request,
        /// and cancellation defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult>> ExecuteAsync(
            string id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput input,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same two variables as ExecuteAsync. A null strategy leaves execution to the
        /// client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult>> Watch(
            string id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
