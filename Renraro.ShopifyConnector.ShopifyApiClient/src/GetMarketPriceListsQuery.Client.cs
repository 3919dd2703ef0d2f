/*
 * Builds and sends the GetMarketPriceLists operation through a StrawberryShake executor for one
 * page of results, chosen by a count and a cursor that may be null. ExecuteAsync and Watch both
 * use CreateRequest to format the two variables and wrap them with the shared
 * GetMarketPriceListsQueryDocument instance in an OperationRequest. Instances are never changed
 * after construction. With and its two helpers return copies carrying a longer list of request
 * actions, which ExecuteAsync applies in order to each request just before the executor runs it.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceListsQuery
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Every copy created by With reuses this executor. It performs the request and produces
        /// the IGetMarketPriceListsResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Holds the request actions, starting empty. With copies this array with one more element
        /// instead of changing it, so instances already handed out keep their own actions.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public GetMarketPriceListsQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Only the executor gets a null check. The Int and String formatters are resolved here
            // once, and every request and copy reuses them.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// With calls this constructor with the resolved formatters and the grown action list, so
        /// formatter lookup happens only in the public constructor.
        /// </summary>
        private GetMarketPriceListsQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter intFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _intFormatter = intFormatter;
        }

        /// <summary>
        /// Tells the request factory interface that requests from this class yield
        /// IGetMarketPriceListsResult.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult);

        /// <summary>
        /// Each call adds one action. Chaining WithHttpClient(c1).WithHttpClient(c2) stores both;
        /// they run in order, so c2 overwrites c1 under the same ContextData key.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
            => new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceListsQuery(_operationExecutor, _configure.Add(configure), _stringFormatter, _intFormatter);

        /// <summary>
        /// Puts the URI into the request's ContextData under the HTTP connection's RequestUri key
        /// when ExecuteAsync runs the action.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsQuery WithRequestUri(global::System.Uri requestUri)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        /// <summary>
        /// Uses a key separate from the one WithRequestUri writes, so setting a client leaves any
        /// chosen URI in place.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult>> ExecuteAsync(
            int num,
            string cursor,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A new request is built per call, so actions applied below change only this request.
            global::StrawberryShake.OperationRequest request = CreateRequest(num, cursor);

            // Runs after the variables are in place, in the order the actions were added. An empty
            // list sends the request unchanged.
            foreach (global::System.Action<global::StrawberryShake.OperationRequest> configure in _configure)
            {
                configure(request);
            }

            // The continuation does not return to the caller's synchronization context, and
            // cancellation is left to the executor.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult>> Watch(
            int num,
            string cursor,
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Builds the same request as ExecuteAsync and hands it, with the optional strategy, to
            // the executor's Watch, returning its observable.
            global::StrawberryShake.OperationRequest request = CreateRequest(num, cursor);
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// The dictionary always holds exactly two entries, "num" and "cursor". For example, num 25
        /// with cursor "abc" gives the Int formatter's output for 25 and the String formatter's
        /// output for "abc".
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(int num, global::System.String cursor)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("num", FormatNum(num));
            variables.Add("cursor", FormatCursor(cursor));
            return CreateRequest(variables);
        }

        /// <summary>
        /// The document's hash value serves as the request id. The name "GetMarketPriceLists", the
        /// default strategy and the shared document are fixed, and no files are attached.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceListsQueryDocument.Instance.Hash.Value,
                name: "GetMarketPriceLists",
                strategy: global::StrawberryShake.RequestStrategy.Default,
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceListsQueryDocument.Instance,
                variables: variables,
                files: null);

        /// <summary>
        /// Any int, including zero or a negative number, is formatted without a check.
        /// </summary>
        private object? FormatNum(int value) => _intFormatter.Format(value);

        /// <summary>
        /// Null is stored as a null variable without calling the formatter. Other strings are
        /// formatted.
        /// </summary>
        private object? FormatCursor(global::System.String? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Lets StrawberryShake build a request straight from a variable dictionary. The entries
        /// are used as they are, with no formatting.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
