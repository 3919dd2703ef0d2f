/*
 * Request object for updating a product option. With, WithRequestUri and WithHttpClient return
 * this interface so settings chain. ExecuteAsync or Watch then sends a product id and one
 * OptionUpdateInput.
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
    public interface IUpdateOptionMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        IUpdateOptionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IUpdateOptionMutation WithRequestUri(global::System.Uri requestUri);

        IUpdateOptionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends a single option change for one product. Cancellation defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionResult>> ExecuteAsync(
            string productId,
            global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput option,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same two variables as ExecuteAsync. A null strategy leaves execution to the
        /// client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionResult>> Watch(
            string productId,
            global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput option,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
