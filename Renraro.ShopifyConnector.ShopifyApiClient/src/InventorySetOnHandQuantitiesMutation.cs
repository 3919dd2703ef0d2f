/*
 * Builds and sends the inventory set-on-hand-quantities mutation. The constructor takes the
 * executor and looks up the input formatter by GraphQL type name. `With`, `WithRequestUri` and
 * `WithHttpClient` never change the instance they are called on; each returns a new instance whose
 * list of request-configuration actions has grown by one. `ExecuteAsync` turns the input into a
 * variables dictionary, runs every stored configuration action on the new request in the order
 * they were added, and then passes it to the executor. `Watch` builds the same request and passes
 * it to the executor's observable path.
 */
#pragma warning disable CS1591
#pragma warning disable CS8618
#pragma warning disable CS0169
#pragma warning disable CA1011

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IInventorySetOnHandQuantitiesMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Returns a new mutation object carrying the extra configuration action, so the receiver
        /// can be reused unchanged.
        /// </summary>
        IInventorySetOnHandQuantitiesMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IInventorySetOnHandQuantitiesMutation WithRequestUri(
            global::System.Uri requestUri);

        IInventorySetOnHandQuantitiesMutation WithHttpClient(
            global::System.Net.Http.HttpClient httpClient);

        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<
                IInventorySetOnHandQuantitiesResult>>
            ExecuteAsync(
                Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInput input,
                global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<
                IInventorySetOnHandQuantitiesResult>>
            Watch(
                Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInput input,
                global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetOnHandQuantitiesMutation
        : global::StrawberryShake.IOperationRequestFactory
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesMutation
    {
        /// <summary>
        /// Starts empty; because the array is immutable, instances branched off by `With` share no
        /// mutable state.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<
            global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
                global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        private readonly global::StrawberryShake.IOperationExecutor<
            global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _inventorySetOnHandQuantitiesInputFormatter;

        public InventorySetOnHandQuantitiesMutation(
            global::StrawberryShake.IOperationExecutor<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor is rejected here, when the object is built, rather than later when a
            // request is executed.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

            // Looks up the formatter whose `TypeName` is "InventorySetOnHandQuantitiesInput",
            // which writes only the input fields whose setters were called.
            _inventorySetOnHandQuantitiesInputFormatter = serializerResolver.GetInputValueFormatter("InventorySetOnHandQuantitiesInput");
        }

        /// <summary>
        /// Used only by `With`; it copies the executor and the already-resolved formatter and skips
        /// the resolver lookup.
        /// </summary>
        private InventorySetOnHandQuantitiesMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter inventorySetOnHandQuantitiesInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _inventorySetOnHandQuantitiesInputFormatter = inventorySetOnHandQuantitiesInputFormatter;
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult);

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // `ImmutableArray.Add` returns a new array, so after `var b = a.With(x)` the object
            // `a` still has its old actions and `b` has one more.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesMutation(
                _operationExecutor,
                _configure.Add(configure),
                _inventorySetOnHandQuantitiesInputFormatter);
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesMutation WithRequestUri(
            global::System.Uri requestUri)
        {
            return With(r =>
            {
                // Stores the URI in the request's context data under the HTTP connection key;
                // since actions run in insertion order, a later `WithRequestUri` overwrites an
                // earlier one.
                r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri;
            });
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesMutation WithHttpClient(
            global::System.Net.Http.HttpClient httpClient)
        {
            return With(r =>
            {
                // Same mechanism as `WithRequestUri`, using the HTTP client key; calling it twice
                // leaves the client from the last call.
                r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient;
            });
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult>>
            ExecuteAsync(
                Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInput input,
                global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The request is built first so the configuration actions can mutate its context data
            // before it is sent.
            var request = CreateRequest(
                input);

            // Runs the actions in the order `With` added them, oldest first.
            foreach (var configure in _configure)
            {
                configure(request);
            }

            // `ConfigureAwait(false)` means the continuation does not resume on the caller's
            // synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult>>
            Watch(
                Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInput input,
                global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            var request = CreateRequest(
                input);

            // The `strategy` argument is passed through as given, including null.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInput input)
        {
            // Holds one entry, "input"; its value is the formatter's list of field name/value
            // pairs, not the input object itself.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();

            variables.Add("input", FormatInput(input));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The singleton document's hash value becomes the request id; the operation name and
            // the document go into the same request.
            return new global::StrawberryShake.OperationRequest(
                id: Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesMutationDocument.Instance.Hash.Value,
                name: "InventorySetOnHandQuantities",
                document: Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesMutationDocument.Instance,
                variables: variables);
        }

        private object? FormatInput(
            Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInput value)
        {
            // A null input throws here, because the formatter itself would return null for a null
            // value instead of failing.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            // For example, an input where only `Reason` and `SetQuantities` were assigned yields
            // two pairs, and "referenceDocumentUri" is left out.
            return _inventorySetOnHandQuantitiesInputFormatter.Format(value);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
