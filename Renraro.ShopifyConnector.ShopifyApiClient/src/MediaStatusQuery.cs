/*
 * Sends the MediaStatus GraphQL operation for one product ID through an injected executor. The
 * constructor resolves the ID input formatter once. With returns a new query object that shares
 * the executor and formatter but holds one more request-configuring action. ExecuteAsync formats
 * productId into the variables dictionary, wraps it with MediaStatusQueryDocument, runs the stored
 * actions in order and awaits the executor. Watch builds the same request and hands it to the
 * executor's Watch without running the actions.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using IOperationResult = StrawberryShake.IOperationResult<Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusResult>;
using System.Collections.Immutable;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaStatusQuery
        : IMediaStatusQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IMediaStatusResult> _operationExecutor;
        /// <summary>
        /// Converts the product ID string into the value sent for the GraphQL ID variable; it is
        /// reused for every request from this object and its copies.
        /// </summary>
        private readonly IInputValueFormatter _iDFormatter;

        /// <summary>
        /// Never mutated: each With creates a new array, so one query object can be shared while
        /// callers derive differently configured copies from it.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<
            global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<
                    global::System.Action<global::StrawberryShake.OperationRequest>>
                .Empty;

        public MediaStatusQuery(
            IOperationExecutor<IMediaStatusResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        private MediaStatusQuery(
            IOperationExecutor<IMediaStatusResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(IMediaStatusResult);

        public IMediaStatusQuery With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure) =>
            new MediaStatusQuery(
                _operationExecutor,
                _configure.Add(configure),
                _iDFormatter
            );

        public IMediaStatusQuery WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IMediaStatusQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// A null productId throws ArgumentNullException from FormatProductId before the request
        /// reaches the executor or any configured action.
        /// </summary>
        public async global::System.Threading.Tasks.Task<IOperationResult> ExecuteAsync(
            string productId,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(productId);

            // Actions see the finished request, variables included, so they can read or replace
            // ContextData entries such as the request URI.
            foreach (var action in _configure)
            {
                action(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<IOperationResult> Watch(
            string productId,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(productId);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string productId)
        {
            // The single key productId names the operation variable that the formatted ID is bound
            // to.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The request id comes from the document's hash, so requests for this operation share
            // the same id whatever their variables.
            return new global::StrawberryShake.OperationRequest(
                id: MediaStatusQueryDocument.Instance.Hash.Value,
                name: "MediaStatus",
                document: MediaStatusQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatProductId(
            string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(
                value);
        }

        /// <summary>
        /// Used when a request is rebuilt from stored variables; the dictionary is passed on
        /// untouched, so the ID is expected to be formatted already.
        /// </summary>
        global::StrawberryShake.OperationRequest
            global::StrawberryShake.IOperationRequestFactory.Create(
                global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables) =>
            CreateRequest(variables);
    }
}
