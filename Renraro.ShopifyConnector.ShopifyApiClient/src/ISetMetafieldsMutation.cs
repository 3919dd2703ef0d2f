/*
 * Request object for setting metafields. With, WithRequestUri and WithHttpClient each return this
 * interface, so configuration chains. ExecuteAsync or Watch then sends one list of
 * MetafieldsSetInput as the only variable.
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
    public interface ISetMetafieldsMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        ISetMetafieldsMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        ISetMetafieldsMutation WithRequestUri(global::System.Uri requestUri);

        ISetMetafieldsMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// The whole list goes out in a single request. Cancellation defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetInput> metafields,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same single variable as ExecuteAsync. A null strategy leaves execution to the
        /// client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsResult>> Watch(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetInput> metafields,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
