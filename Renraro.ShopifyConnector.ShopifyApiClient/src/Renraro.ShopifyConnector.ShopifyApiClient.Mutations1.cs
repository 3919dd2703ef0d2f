/*
 * Sends a GraphQL mutation that writes a list of metafield inputs, following the same build,
 * configure and execute path as the other mutation clients here. The constructor resolves one
 * formatter for MetafieldsSetInput. FormatMetafields applies that formatter to each list element,
 * and the resulting list becomes the sole "metafields" variable on a request bound to
 * SetMetafieldsMutationDocument.Instance. With returns a new instance carrying a longer list of
 * request actions, which ExecuteAsync applies in order just before passing the request to the
 * executor.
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
    public class SetMetafieldsMutation
        : ISetMetafieldsMutation, IOperationRequestFactory
    {
        private readonly IOperationExecutor<ISetMetafieldsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _metafieldsSetInputFormatter;
        /// <summary>
        /// Empty by default; each With call yields a copy with one more action and never changes
        /// this array.
        /// </summary>
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public SetMetafieldsMutation(
            IOperationExecutor<ISetMetafieldsResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new ArgumentNullException(nameof(operationExecutor));

            _metafieldsSetInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldsSetInput");
        }

        /// <summary>
        /// Lets With copy the executor and formatter into the new instance instead of resolving the
        /// formatter again.
        /// </summary>
        private SetMetafieldsMutation(
            IOperationExecutor<ISetMetafieldsResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter metafieldsSetInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _metafieldsSetInputFormatter = metafieldsSetInputFormatter;
        }

        Type IOperationRequestFactory.ResultType => typeof(ISetMetafieldsResult);

        public ISetMetafieldsMutation With(
            Action<OperationRequest> configure)
        {
            return new SetMetafieldsMutation(
                _operationExecutor,
                _configure.Add(configure), _metafieldsSetInputFormatter);
        }

        public ISetMetafieldsMutation WithRequestUri(Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        /// <summary>
        /// Places the HttpClient in the request's ContextData under the HttpConnection HttpClient
        /// key when ExecuteAsync applies the action.
        /// </summary>
        public ISetMetafieldsMutation WithHttpClient(HttpClient httpClient)
            => With(r => ((IDictionary<string, object?>) r.ContextData)["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<ISetMetafieldsResult>> ExecuteAsync(
            IReadOnlyList<MetafieldsSetInput> metafields
            , CancellationToken cancellationToken = default)
        {
            // Formatting happens here, so a null list or a null element throws before any
            // configure action runs or anything is sent.
            OperationRequest request = CreateRequest(metafields);

            // Applied in insertion order on the newly created request, so later actions overwrite
            // context entries set by earlier ones.
            foreach (Action<OperationRequest> configure in _configure)
            {
                configure.Invoke(request);
            }

            return await _operationExecutor.ExecuteAsync(
                    request,
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<ISetMetafieldsResult>> Watch(
            IReadOnlyList<MetafieldsSetInput> metafields, ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(metafields);

            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            IReadOnlyList<MetafieldsSetInput> metafields)
        {
            global::System.Collections.Generic.Dictionary<string, object?> variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("metafields", FormatMetafields(metafields));
            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables) =>
            new OperationRequest(
                id: SetMetafieldsMutationDocument.Instance.Hash.Value,
                name: "SetMetafields",
                document: SetMetafieldsMutationDocument.Instance,
                variables: variables);

        /// <summary>
        /// Produces a new List&lt;object?&gt; with one formatted entry per element, in the caller's
        /// order. An empty input gives an empty list, which is still sent as the variable.
        /// </summary>
        private object? FormatMetafields(IReadOnlyList<MetafieldsSetInput> value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            var list = new List<object?>();

            foreach (var value_elm in value)
            {
                // One null element aborts the whole call: for [a, null], a is formatted, then the
                // second element throws and the partial list is discarded.
                if (value_elm is null)
                {
                    throw new ArgumentNullException(nameof(value_elm));
                }

                list.Add(_metafieldsSetInputFormatter.Format(value_elm));
            }

            return list;
        }

        /// <summary>
        /// Wraps pre-formatted variables directly, without the per-element checks that
        /// FormatMetafields performs.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object?> variables) =>
                CreateRequest(variables);

    }
}
