/*
 * Request object for updating a metafield definition. With, WithRequestUri and WithHttpClient
 * return this interface so settings chain. ExecuteAsync or Watch then sends one
 * MetafieldDefinitionUpdateInput.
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
    public interface IUpdateMetafieldDefinitionMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        IUpdateMetafieldDefinitionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IUpdateMetafieldDefinitionMutation WithRequestUri(global::System.Uri requestUri);

        IUpdateMetafieldDefinitionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Sends one definition per request. Cancellation defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult>> ExecuteAsync(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput definition,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same input as ExecuteAsync. A null strategy leaves execution to the client's
        /// default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput definition,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
