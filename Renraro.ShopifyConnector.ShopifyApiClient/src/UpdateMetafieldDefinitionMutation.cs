/*
 * Sends the UpdateMetafieldDefinition GraphQL mutation with one MetafieldDefinitionUpdateInput
 * argument. The argument is null-checked, converted by the formatter resolved for its GraphQL
 * type, and stored as the "definition" variable of an OperationRequest identified by the document
 * hash. With returns a new instance with an extra request action, and WithRequestUri and
 * WithHttpClient are built on it. ExecuteAsync applies those actions to each request before the
 * executor sends it, while Watch hands a built request to the executor's Watch. The explicit
 * factory member builds requests from variables that are already formatted.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Each With call returns a new instance and leaves the receiver as it was, so configured
    /// variants can be derived from one base.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMetafieldDefinitionMutation
        : IUpdateMetafieldDefinitionMutation
    {
        /// <summary>
        /// ExecuteAsync and Watch both send their requests through this executor.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult> _operationExecutor;
        /// <summary>
        /// Empty when built by the public constructor; With copies carry the longer list through
        /// the private constructor.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _metafieldDefinitionUpdateInputFormatter;

        public UpdateMetafieldDefinitionMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Resolved once by the GraphQL input type name and reused by all requests and With
            // copies of this instance.
            _metafieldDefinitionUpdateInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldDefinitionUpdateInput");
        }

        /// <summary>
        /// Copy path for With; the values come from an instance that already checked and resolved
        /// them, so no null check or lookup runs here.
        /// </summary>
        private UpdateMetafieldDefinitionMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter metafieldDefinitionUpdateInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _metafieldDefinitionUpdateInputFormatter = metafieldDefinitionUpdateInputFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // _configure.Add yields a new array, so the receiver keeps its own actions. Example:
            // base.With(a) runs a, while base still runs none.
            return new UpdateMetafieldDefinitionMutation(
                _operationExecutor,
                _configure.Add(configure),
                _metafieldDefinitionUpdateInputFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(
                r =>
                {
                    // Stored only when ExecuteAsync runs the action, so the last WithRequestUri in
                    // a chain decides the URI for that request.
                    r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri;
                });
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(
                r =>
                {
                    // Deferred the same way; a later WithHttpClient in the chain replaces this
                    // client for the request.
                    r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient;
                });
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput definition, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(definition);

            // Actions run in the order they were added, after the definition variable is
            // formatted, and touch this request only.
            foreach (global::System.Action<global::StrawberryShake.OperationRequest> action in _configure)
            {
                action(request);
            }

            // ConfigureAwait(false) avoids resuming on the caller's synchronization context.
            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput definition,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(definition);

            // The strategy is forwarded as given, null included.
            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput definition)
        {
            global::System.Collections.Generic.Dictionary<string, object?> variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The only variable; a null definition throws inside FormatDefinition before a request
            // exists. ExecuteAsync reports it through its task, while Watch throws directly.
            variables.Add("definition", FormatDefinition(definition));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document hash doubles as the request id, identical for every call; no files are
            // attached.
            return new global::StrawberryShake.OperationRequest(
                id: UpdateMetafieldDefinitionMutationDocument.Instance.Hash.Value,
                name: "UpdateMetafieldDefinition",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMetafieldDefinitionMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Guards against null and then converts the value with the MetafieldDefinitionUpdateInput
        /// formatter resolved in the constructor.
        /// </summary>
        private object FormatDefinition(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _metafieldDefinitionUpdateInputFormatter.Format(value);
        }

        /// <summary>
        /// Takes variables that are already formatted, so this path skips FormatDefinition's null
        /// guard and the With actions.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
