/*
 * Builds and sends the GetMarkets operation, which takes no variables, through a StrawberryShake
 * executor. ExecuteAsync and Watch both use CreateRequest to wrap the shared
 * GetMarketsQueryDocument instance in an OperationRequest with null variables. With,
 * WithRequestUri and WithHttpClient return new instances with a longer list of request actions.
 * ExecuteAsync applies those actions in order before it executes.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetMarketsQuery
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Every copy made by With shares this executor, which sends the request and produces
        /// IGetMarketsResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult> _operationExecutor;
        /// <summary>
        /// Holds the request actions, starting empty. With copies the array with one more element,
        /// so existing instances keep their own list.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public GetMarketsQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult> operationExecutor)
        {
            // No serializer resolver is needed because this operation has no variables to format.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        /// <summary>
        /// With uses this constructor to carry over the executor and the extended action list, so
        /// no null check is repeated.
        /// </summary>
        private GetMarketsQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult);

        /// <summary>
        /// Adds configure to a copied list. Actions run in the order added, so when two actions
        /// write the same ContextData key, the later one wins.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
            => new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketsQuery(_operationExecutor, _configure.Add(configure));

        /// <summary>
        /// Stores the URI under the RequestUri context key when ExecuteAsync runs the action.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsQuery WithRequestUri(global::System.Uri requestUri)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        /// <summary>
        /// Stores the client under its own context key, so it does not overwrite a URI set through
        /// WithRequestUri.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A fresh request per call keeps actions from one call off the next.
            global::StrawberryShake.OperationRequest request = CreateRequest();

            foreach (global::System.Action<global::StrawberryShake.OperationRequest> configure in _configure)
            {
                configure(request);
            }

            // The continuation is not tied to the caller's synchronization context, and the token
            // goes to the executor.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult>> Watch(
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Builds the same request as ExecuteAsync and returns the executor's observable for
            // the given strategy.
            global::StrawberryShake.OperationRequest request = CreateRequest();
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            return CreateRequest(null);
        }

        /// <summary>
        /// The variables argument is not read; the request always carries null variables, matching
        /// ExecuteAsync and Watch, which take no inputs. The id comes from the document's hash.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
            => new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketsQueryDocument.Instance.Hash.Value,
                name: "GetMarkets",
                strategy: global::StrawberryShake.RequestStrategy.Default,
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketsQueryDocument.Instance,
                variables: null,
                files: null);

        /// <summary>
        /// Ignores the dictionary it receives and returns the same variable-free request.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest();
    }
}
