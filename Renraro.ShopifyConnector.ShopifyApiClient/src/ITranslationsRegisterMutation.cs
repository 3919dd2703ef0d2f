/*
 * Request object for registering translations on one resource. The chaining With, WithRequestUri
 * and WithHttpClient calls return this interface. ExecuteAsync or Watch then sends a resource id
 * together with its translations.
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
    public interface ITranslationsRegisterMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        ITranslationsRegisterMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        ITranslationsRegisterMutation WithRequestUri(global::System.Uri requestUri);

        ITranslationsRegisterMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Every translation in the list is sent for the single resourceId in one request.
        /// Cancellation defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterResult>> ExecuteAsync(
            string resourceId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationInput> translations,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same two variables as ExecuteAsync. A null strategy leaves execution to the
        /// client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterResult>> Watch(
            string resourceId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationInput> translations,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
