/*
 * Sends the UpdateCollection GraphQL mutation through a StrawberryShake operation executor, taking
 * one CollectionInput value. The input is null-checked, converted by the formatter resolved for
 * the CollectionInput type, and stored under the "input" variable of an OperationRequest whose id
 * is the document hash. With returns a new instance with an extra request action; WithRequestUri
 * and WithHttpClient are built on With. ExecuteAsync applies those actions to each request just
 * before handing it to the executor. The same request builder also serves the factory interface,
 * which receives variables that are already formatted.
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
    /// Instances are not changed after construction: each With call builds a new object, so
    /// settings added through one chain do not leak into the instance it started from.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollectionMutation
        : IUpdateCollectionMutation
    {
        /// <summary>
        /// ExecuteAsync and Watch both hand their built requests to this executor.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult> _operationExecutor;
        /// <summary>
        /// Starts empty, so an instance from the public constructor adds no configuration of its
        /// own; only the private constructor sets a different list.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _collectionInputFormatter;

        public UpdateCollectionMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Looked up once by the GraphQL input type name and reused for every request built by
            // this instance and by its With copies.
            _collectionInputFormatter = serializerResolver.GetInputValueFormatter("CollectionInput");
        }

        /// <summary>
        /// Copy path for With: it takes parts already checked and resolved by an existing instance,
        /// so it repeats no null check or formatter lookup.
        /// </summary>
        private UpdateCollectionMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter collectionInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _collectionInputFormatter = collectionInputFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // ImmutableArray.Add returns a new array, so this instance keeps its old list.
            // Example: base.With(a).With(b) runs a then b on each request, while base still runs
            // neither.
            return new UpdateCollectionMutation(
                _operationExecutor,
                _configure.Add(configure),
                _collectionInputFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(
                r =>
                {
                    // The URI is captured in the closure and written only when ExecuteAsync runs
                    // the action, so a later WithRequestUri in the same chain overwrites this
                    // value for that request.
                    r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri;
                });
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(
                r =>
                {
                    // Same deferred write as WithRequestUri, under the HttpClient key; when the
                    // chain adds this key twice, the last action wins.
                    r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient;
                });
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(input);

            // Actions run in the order With added them, after the variables are formatted and
            // before sending, so each one changes ContextData on this request only.
            foreach (global::System.Action<global::StrawberryShake.OperationRequest> action in _configure)
            {
                action(request);
            }

            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult>> Watch(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(input);

            // The optional strategy is forwarded unchanged, including null.
            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput input)
        {
            global::System.Collections.Generic.Dictionary<string, object?> variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // A null input throws ArgumentNullException here, before any request exists. In
            // ExecuteAsync the exception comes back through the returned task, while Watch throws
            // it directly because it is not async.
            variables.Add("input", FormatInput(input));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The id is the document hash, so every UpdateCollection request shares one id
            // whatever its variables; files is null because this mutation uploads nothing.
            return new global::StrawberryShake.OperationRequest(
                id: UpdateCollectionMutationDocument.Instance.Hash.Value,
                name: "UpdateCollection",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollectionMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object FormatInput(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _collectionInputFormatter.Format(value);
        }

        /// <summary>
        /// Factory entry for callers that already hold formatted variables: it skips FormatInput's
        /// null check and does not run the With actions.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
