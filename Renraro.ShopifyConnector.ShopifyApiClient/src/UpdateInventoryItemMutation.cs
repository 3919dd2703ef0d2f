/*
 * Sends the UpdateInventoryItem GraphQL mutation, which takes an item id string and an
 * InventoryItemInput. Both arguments are null-checked, run through the formatters resolved for the
 * ID and InventoryItemInput types, and stored as the "id" and "input" variables of an
 * OperationRequest identified by the document hash. With returns a new instance with an extra
 * request action, and WithRequestUri and WithHttpClient are built on it. ExecuteAsync applies that
 * immutable action list to each request before passing it to the executor. Watch hands a built
 * request to the executor's Watch with an optional strategy.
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
    /// Each With call builds a new instance and leaves the receiver untouched, so a base instance
    /// can serve several differently configured chains.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItemMutation
        : IUpdateInventoryItemMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult> _operationExecutor;
        /// <summary>
        /// Empty for instances from the public constructor; only the private constructor installs a
        /// longer list.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        /// <summary>
        /// The two formatters share one type, so the argument order in the private constructor and
        /// in With must line up; a swap would still compile but would format the id as an inventory
        /// input and the reverse.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _inventoryItemInputFormatter;

        public UpdateInventoryItemMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            // Both formatters are resolved once by GraphQL type name and then reused by every
            // request and every With copy.
            _inventoryItemInputFormatter = serializerResolver.GetInputValueFormatter("InventoryItemInput");
        }

        /// <summary>
        /// Copy path for With, taking values an existing instance already checked, so it repeats no
        /// null check or resolver lookup.
        /// </summary>
        private UpdateInventoryItemMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter inventoryItemInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _inventoryItemInputFormatter = inventoryItemInputFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // _configure.Add returns a new array, so the receiving instance keeps its previous
            // actions. Example: an instance with one action yields a copy with two, and the
            // original still has one.
            return new UpdateInventoryItemMutation(
                _operationExecutor,
                _configure.Add(configure),
                _iDFormatter,
                _inventoryItemInputFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(
                r =>
                {
                    // The URI is stored when ExecuteAsync runs the action, not when WithRequestUri
                    // is called; chaining it twice leaves the later URI in place.
                    r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri;
                });
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(
                r =>
                {
                    // Deferred in the same way as the request URI; the last action that writes
                    // this key sets the client used for the request.
                    r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient;
                });
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult>> ExecuteAsync(string id, global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(id, input);

            // Actions apply in the order they were added, on this request alone, after both
            // variables are formatted.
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

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult>> Watch(
            string id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput input,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(id, input);

            // The strategy argument is passed through as given, null included.
            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string id, global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput input)
        {
            global::System.Collections.Generic.Dictionary<string, object?> variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The id is formatted first, so when both arguments are null the ArgumentNullException
            // comes from FormatId and names the parameter value.
            variables.Add("id", FormatId(id));
            variables.Add("input", FormatInput(input));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document hash serves as the request id, so it stays the same across calls
            // whatever the id and input; no files are attached.
            return new global::StrawberryShake.OperationRequest(
                id: UpdateInventoryItemMutationDocument.Instance.Hash.Value,
                name: "UpdateInventoryItem",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItemMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Rejects null before the ID formatter sees it. From ExecuteAsync the exception surfaces
        /// through the task; from Watch it is thrown at once.
        /// </summary>
        private object FormatId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object FormatInput(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Same null guard as FormatId, then converts the input object with the
            // InventoryItemInput formatter.
            return _inventoryItemInputFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request straight from variables that are already formatted, skipping both null
        /// guards and the With actions.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
