/*
 * Runs the parameterless ApiVersions GraphQL operation through an injected operation executor. A
 * query object holds the executor plus an immutable list of request-configuring actions. With and
 * its two shortcuts return new objects with one more action and leave the original untouched.
 * ExecuteAsync builds an OperationRequest from ApiVersionsQueryDocument, runs the stored actions
 * over it in the order they were added, then hands it to the executor. Watch builds the same
 * request and passes it to the executor's Watch.
 */
using StrawberryShake;
using IOperationResult = StrawberryShake.IOperationResult<Renraro.ShopifyConnector.ShopifyApiClient.IApiVersionsResult>;
using System.Collections.Immutable;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ApiVersionsQuery
        : IApiVersionsQuery
        , IOperationRequestFactory
    {
        /// <summary>
        /// Shared by every copy that With makes, so all derived query objects send through the same
        /// executor.
        /// </summary>
        private readonly IOperationExecutor<IApiVersionsResult> _operationExecutor;

        /// <summary>
        /// Starts empty; each With call produces a new array with one more action, so this array
        /// never changes after construction.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<
            global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<
                    global::System.Action<global::StrawberryShake.OperationRequest>>
                .Empty;

        public ApiVersionsQuery(
            IOperationExecutor<IApiVersionsResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        /// <summary>
        /// Used only by With; it skips the null check because the executor it receives was already
        /// checked by the public constructor.
        /// </summary>
        private ApiVersionsQuery(
            IOperationExecutor<IApiVersionsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> configure)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(IApiVersionsResult);

        /// <summary>
        /// Appending keeps call order. WithRequestUri(a).WithRequestUri(b) yields the actions [set
        /// a, set b], and since ExecuteAsync runs them in order, b is the URI left in ContextData.
        /// </summary>
        public IApiVersionsQuery With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure) =>
            new ApiVersionsQuery(
                _operationExecutor,
                _configure.Add(configure)
            );

        public IApiVersionsQuery WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IApiVersionsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async global::System.Threading.Tasks.Task<IOperationResult> ExecuteAsync(
            
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest();

            // The actions run after the request is built and before it is sent, so they can change
            // its ContextData; with none added the loop does nothing.
            foreach (var action in _configure)
            {
                action(request);
            }

            // ConfigureAwait(false) means the continuation does not resume on the caller's
            // synchronization context.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<IOperationResult> Watch(
            
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest();

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            )
        {
            // The operation declares no variables, so the request always carries null variables.
            return CreateRequest((global::System.Collections.Generic.IReadOnlyDictionary<string, object?>?)null);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: ApiVersionsQueryDocument.Instance.Hash.Value,
                name: "ApiVersions",
                document: ApiVersionsQueryDocument.Instance,
                variables: (global::System.Collections.Generic.IReadOnlyDictionary<string, object?>?)null,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Any variables passed through the factory interface are ignored; the result is the same
        /// request ExecuteAsync starts from, without the configured actions.
        /// </summary>
        global::StrawberryShake.OperationRequest
            global::StrawberryShake.IOperationRequestFactory.Create(
                global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables) =>
            CreateRequest();
    }
}
