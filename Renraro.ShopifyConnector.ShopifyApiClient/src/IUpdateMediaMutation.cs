/*
 * Request object for updating a product's media. With, WithRequestUri and WithHttpClient return
 * this interface so settings chain. ExecuteAsync or Watch then sends a product id and a list of
 * UpdateMediaInput.
 */
using System;
using System.Collections.Generic;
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
    public interface IUpdateMediaMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        IUpdateMediaMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IUpdateMediaMutation WithRequestUri(global::System.Uri requestUri);

        IUpdateMediaMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// All media updates for one product go in a single request. The client's UpdateMedia takes
        /// a List, which fits this IReadOnlyList parameter.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult>> ExecuteAsync(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> media,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same two variables as ExecuteAsync. A null strategy leaves execution to the
        /// client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult>> Watch(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> media,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
