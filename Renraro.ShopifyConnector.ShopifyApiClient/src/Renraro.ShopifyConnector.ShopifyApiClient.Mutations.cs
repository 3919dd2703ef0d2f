/*
 * Builds and sends one GraphQL mutation that sets inventory quantities through StrawberryShake,
 * taking an input object and an idempotency key. The public constructor resolves two input
 * formatters once. CreateRequest runs each argument through its formatter into a variables
 * dictionary and wraps that with the shared SetInventoryQuantitiesMutationDocument instance.
 * ExecuteAsync then applies every configure action collected by With, in order, and hands the
 * request to the executor, while Watch passes the newly built request to the executor's
 * observable. Instances are immutable: With and the helpers built on it return a new object and
 * leave the current one unchanged.
 */
using System;
using System.Buffers;
using System.Buffers.Text;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantitiesMutation
        : ISetInventoryQuantitiesMutation, IOperationRequestFactory
    {
        /// <summary>
        /// Executor that sends requests and produces typed results; every instance derived through
        /// With shares it.
        /// </summary>
        private readonly IOperationExecutor<ISetInventoryQuantitiesResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _inventorySetQuantitiesInputFormatter;
        /// <summary>
        /// Request tweaks applied in ExecuteAsync. The list starts empty, so a newly constructed
        /// mutation sends the request exactly as CreateRequest built it.
        /// </summary>
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public SetInventoryQuantitiesMutation(
            IOperationExecutor<ISetInventoryQuantitiesResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new ArgumentNullException(nameof(operationExecutor));

            // Formatters are looked up by GraphQL type name once here, so each call only formats
            // values instead of resolving serializers again.
            _inventorySetQuantitiesInputFormatter = serializerResolver.GetInputValueFormatter("InventorySetQuantitiesInput");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Only With calls this, to copy the executor and formatters while swapping in a longer
        /// configure list, so no serializer lookup happens again.
        /// </summary>
        private SetInventoryQuantitiesMutation(
            IOperationExecutor<ISetInventoryQuantitiesResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter, global::StrawberryShake.Serialization.IInputValueFormatter inventorySetQuantitiesInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _inventorySetQuantitiesInputFormatter = inventorySetQuantitiesInputFormatter;
        }

        Type IOperationRequestFactory.ResultType => typeof(ISetInventoryQuantitiesResult);

        public ISetInventoryQuantitiesMutation With(
            Action<OperationRequest> configure)
        {
            // ImmutableArray.Add returns a new array, so m.WithRequestUri(a).WithHttpClient(c)
            // yields an instance with two actions while m keeps its empty list.
            return new SetInventoryQuantitiesMutation(
                _operationExecutor,
                _configure.Add(configure), _stringFormatter, _inventorySetQuantitiesInputFormatter);
        }

        /// <summary>
        /// Stores the URI in the request's ContextData under the HttpConnection RequestUri key each
        /// time ExecuteAsync runs the action.
        /// </summary>
        public ISetInventoryQuantitiesMutation WithRequestUri(Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public ISetInventoryQuantitiesMutation WithHttpClient(HttpClient httpClient)
            => With(r => ((IDictionary<string, object?>) r.ContextData)["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<ISetInventoryQuantitiesResult>> ExecuteAsync(
            InventorySetQuantitiesInput input
            , string idempotencyKey
            , CancellationToken cancellationToken = default)
        {
            // Arguments are formatted before any configure action runs, so a null input or key
            // throws ArgumentNullException here and nothing is sent.
            OperationRequest request = CreateRequest(input, idempotencyKey);

            // Actions run in the order With added them, so when two write the same context key the
            // later one wins: WithRequestUri(a).WithRequestUri(b) sends to b.
            foreach (Action<OperationRequest> configure in _configure)
            {
                configure.Invoke(request);
            }

            // ConfigureAwait(false) lets the continuation resume on any thread instead of the
            // caller's synchronization context.
            return await _operationExecutor.ExecuteAsync(
                    request,
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<ISetInventoryQuantitiesResult>> Watch(
            InventorySetQuantitiesInput input, string idempotencyKey, ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(input, idempotencyKey);

            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            InventorySetQuantitiesInput input, string idempotencyKey)
        {
            // GraphQL binds variables by name, so these keys must match the variable names
            // declared in the operation document.
            global::System.Collections.Generic.Dictionary<string, object?> variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("input", FormatInput(input));
            variables.Add("idempotencyKey", FormatIdempotencyKey(idempotencyKey));
            return CreateRequest(variables);
        }

        /// <summary>
        /// The document's hash value serves as the request id and the name labels the operation;
        /// both come from the single shared document instance.
        /// </summary>
        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables) =>
            new OperationRequest(
                id: SetInventoryQuantitiesMutationDocument.Instance.Hash.Value,
                name: "SetInventoryQuantities",
                document: SetInventoryQuantitiesMutationDocument.Instance,
                variables: variables);

        private object? FormatInput(InventorySetQuantitiesInput value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _inventorySetQuantitiesInputFormatter.Format(value);
        }

        private object? FormatIdempotencyKey(string value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from variables that are already formatted, skipping the null checks and
        /// formatters of the typed overload.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object?> variables) =>
                CreateRequest(variables);

    }
}
