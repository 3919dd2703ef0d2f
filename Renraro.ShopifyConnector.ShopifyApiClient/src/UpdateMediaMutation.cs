/*
 * Sends the UpdateMedia GraphQL mutation for one product id and a list of UpdateMediaInput values.
 * The product id goes through the ID formatter, and the list goes element by element through the
 * UpdateMediaInput formatter into a new list; a null id, list or element throws before any request
 * is built. The formatted values become the "productId" and "media" variables of an
 * OperationRequest keyed by the document hash. With returns a new instance with an extra request
 * action, and WithRequestUri and WithHttpClient are built on it. ExecuteAsync runs that action
 * list on each request before the executor sends it.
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
    /// Instances stay unchanged after construction; With always returns a fresh object carrying a
    /// longer action list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMediaMutation
        : IUpdateMediaMutation
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult> _operationExecutor;
        /// <summary>
        /// Empty for instances from the public constructor, so those send requests with no added
        /// context data.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        /// <summary>
        /// Shares its type with the ID formatter, so the compiler cannot catch an argument swap
        /// between the two.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _updateMediaInputFormatter;

        public UpdateMediaMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Resolves the formatters once by GraphQL type name; every request and With copy
            // reuses them.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _updateMediaInputFormatter = serializerResolver.GetInputValueFormatter("UpdateMediaInput");
        }

        /// <summary>
        /// The parameters list the media formatter before the ID formatter, which differs from the
        /// field order. With passes its arguments in this same order, so any edit must keep the two
        /// matched.
        /// </summary>
        private UpdateMediaMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter updateMediaInputFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _updateMediaInputFormatter = updateMediaInputFormatter;
            _iDFormatter = iDFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // Arguments follow the private constructor's order, media formatter then ID formatter.
            // _configure.Add leaves this instance's own list as it was.
            return new UpdateMediaMutation(
                _operationExecutor,
                _configure.Add(configure),
                _updateMediaInputFormatter,
                _iDFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(
                r =>
                {
                    // Written only when ExecuteAsync runs the action, so a later WithRequestUri in
                    // the chain replaces this URI for that request.
                    r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri;
                });
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(
                r =>
                {
                    // Same deferred write under the HttpClient key; the last action that sets it
                    // wins.
                    r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient;
                });
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult>> ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> media, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(productId, media);

            // Applied in the order With added them, to this request only, once both variables are
            // in place.
            foreach (global::System.Action<global::StrawberryShake.OperationRequest> action in _configure)
            {
                action(request);
            }

            // ConfigureAwait(false) resumes the continuation without the caller's synchronization
            // context.
            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult>> Watch(
            string productId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> media,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = null)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(productId, media);

            // The request goes to the executor's Watch with the strategy as passed, null included.
            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> media)
        {
            global::System.Collections.Generic.Dictionary<string, object?> variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // productId is formatted before media, so with both arguments null the exception comes
            // from FormatProductId.
            variables.Add("productId", FormatProductId(productId));
            variables.Add("media", FormatMedia(media));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The id is the document hash, shared by every UpdateMedia request regardless of its
            // variables; files stays null.
            return new global::StrawberryShake.OperationRequest(
                id: UpdateMediaMutationDocument.Instance.Hash.Value,
                name: "UpdateMedia",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// The product id uses the generic ID formatter; no separate product-id type is resolved.
        /// </summary>
        private object FormatProductId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Turns the media list into a new list of formatted values in the same order. Example: two
        /// inputs give a two-item list, first formatted value first.
        /// </summary>
        private object FormatMedia(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // A fresh list holds the formatted elements; the caller's list is only read.
            var list = new global::System.Collections.Generic.List<object?>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput elm in value)
            {
                // Elements are checked one at a time, so a null at the second position throws only
                // after the first was formatted. The partial list is discarded and nothing is
                // sent.
                if (elm is null)
                {
                    // The name "value_elm" marks an element of the list, not the list itself, in
                    // the exception's parameter name.
                    throw new global::System.ArgumentNullException("value_elm");
                }

                list.Add(_updateMediaInputFormatter.Format(elm));
            }

            // An empty media list yields an empty list variable, which is sent as is.
            return list;
        }

        /// <summary>
        /// Builds a request from variables that are already formatted, bypassing the null guards,
        /// the per-element formatting and the With actions.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
