/*
 * Builds and sends the GetProduct query, whose single variable is a product id. The public
 * constructor keeps the executor and resolves the ID formatter. With returns a new instance
 * carrying one more action, built through the private constructor. ExecuteAsync formats the id,
 * builds an OperationRequest around the shared GetProductQueryDocument instance, runs the stored
 * actions in order and awaits the executor.
 */
#pragma warning disable IDE1006
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using global::StrawberryShake;
    using global::StrawberryShake.Transport.Http;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Net.Http;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Renraro.ShopifyConnector.ShopifyApiClient;

    /// <summary>
    /// Get Product by Id, to extract all details
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductQuery : IGetProductQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Receives the finished request and returns results typed as IGetProductResult.
        /// </summary>
        private readonly IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult> _operationExecutor;

        /// <summary>
        /// The only formatter this query needs, resolved under the ID type name for the id
        /// variable.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        /// <summary>
        /// Request-configuring actions; empty by default and replaced, never mutated, when With
        /// builds a new instance.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public GetProductQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Fails fast on a null executor. The resolver is used only to look up the ID formatter
            // and is not stored.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        /// <summary>
        /// Copy path used only by With; no null checks, because the executor and formatter come
        /// from an already constructed instance.
        /// </summary>
        private GetProductQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
        }

        /// <summary>
        /// Lets generic IOperationRequestFactory code find out that these requests produce
        /// IGetProductResult.
        /// </summary>
        Type IOperationRequestFactory.ResultType
        {
            get { return typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult); }
        }

        /// <summary>
        /// Returns a copy with configure appended, leaving this instance's action list as it was.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductQuery(_operationExecutor, _configure.Add(configure), _iDFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductQuery WithRequestUri(global::System.Uri requestUri)
        {
            // At execution time, sets the request's RequestUri context entry; if set twice, the
            // action added last wins because it runs last.
            return With((OperationRequest r) =>
                {
                    r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri;
                });
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Captures the HttpClient and writes it under the HttpClient context key when the
            // action runs.
            return With((OperationRequest r) =>
                {
                    r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient;
                });
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult>> ExecuteAsync(string id, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null id throws inside this call, before any action runs or the executor is
            // reached.
            global::StrawberryShake.OperationRequest request = CreateRequest(id);
            // Applies the actions from With, oldest first, to this call's own request.
            foreach (global::System.Action<global::StrawberryShake.OperationRequest> configure in _configure)
            {
                configure(request);
            }

            // Awaits the executor without resuming on a captured synchronization context and
            // forwards the cancellation token.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult>> Watch(string id, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(id);

            // Returns the executor's observable for the request; a null strategy is passed on
            // unchanged.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string id)
        {
            // For example, ExecuteAsync("p1") produces one entry, "id", holding the ID formatter's
            // output for "p1".
            var variables = new Dictionary<string, object?>();

            variables.Add("id", FormatId(id));

            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by the typed path and IOperationRequestFactory.Create; the id comes from the
        /// document hash value, with a fixed name, no files and the default strategy.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductQueryDocument.Instance.Hash.Value,
                name: "GetProduct",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: default);
        }

        /// <summary>
        /// The id is required: null throws ArgumentNullException, reported under the name value,
        /// and any other string goes to the ID formatter.
        /// </summary>
        private object FormatId(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from ready-made variables, skipping FormatId and its null check.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }
    }
}
