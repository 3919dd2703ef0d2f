/*
 * Sends the UpdateOption mutation, with a product ID and an OptionUpdateInput, through an injected
 * StrawberryShake operation executor. ExecuteAsync and Watch both call CreateRequest, which
 * null-checks and formats each argument into a variables dictionary and wraps it with the shared
 * UpdateOptionMutationDocument. With, WithRequestUri and WithHttpClient leave the receiver
 * unchanged and return a copy holding one more configure action. ExecuteAsync runs those actions
 * on the request, in the order they were added, right before sending it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateOptionMutation
        : IUpdateOptionMutation
        , IOperationRequestFactory
    {
        /// <summary>
        /// Runs the finished request and yields the typed IUpdateOptionResult; every copy made
        /// through With shares it unchanged.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IUpdateOptionResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _optionUpdateInputFormatter;
        /// <summary>
        /// Holds the configure actions collected by With. ImmutableArray.Add returns a new array,
        /// so adding to a copy never alters the instance it came from or that instance's other
        /// copies.
        /// </summary>
        private global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public UpdateOptionMutation(
            global::StrawberryShake.IOperationExecutor<IUpdateOptionResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new ArgumentNullException(nameof(operationExecutor));
            // The formatters are resolved once here, by GraphQL type name, and then handed to
            // every copy, so With never repeats the lookup.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _optionUpdateInputFormatter = serializerResolver.GetInputValueFormatter("OptionUpdateInput");
        }

        /// <summary>
        /// Reached only from With, which passes values from an existing instance, so there is no
        /// null check. The option formatter comes before the ID formatter here, and because both
        /// share one type, a swapped call would still compile.
        /// </summary>
        private UpdateOptionMutation(
            global::StrawberryShake.IOperationExecutor<IUpdateOptionResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter optionUpdateInputFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _optionUpdateInputFormatter = optionUpdateInputFormatter;
            _iDFormatter = iDFormatter;
        }

        /// <summary>
        /// Lets code holding only IOperationRequestFactory know which result type requests from
        /// Create produce.
        /// </summary>
        Type IOperationRequestFactory.ResultType => typeof(IUpdateOptionResult);

        public IUpdateOptionMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new UpdateOptionMutation(
                _operationExecutor,
                _configure.Add(configure),
                _optionUpdateInputFormatter,
                _iDFormatter);
        }

        /// <summary>
        /// Stores requestUri in the request's ContextData under the HttpConnection RequestUri key.
        /// If this is added twice, the later action overwrites the same key and wins.
        /// </summary>
        public IUpdateOptionMutation WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IUpdateOptionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// Example: mutation.With(a).With(b).ExecuteAsync(id, option) builds the request, runs a
        /// and then b on it, and sends it. A null productId or option throws ArgumentNullException
        /// before any action runs.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IUpdateOptionResult>> ExecuteAsync(string productId, global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput option, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(productId, option);

            foreach (global::System.Action<global::StrawberryShake.OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the same request as ExecuteAsync but passes it to the executor's Watch without
        /// running the _configure actions. A null strategy is forwarded as is.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IUpdateOptionResult>> Watch(string productId, global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput option, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(productId, option);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string productId, global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput option)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("option", FormatOption(option));


            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document hash serves as the request id, and the operation is named UpdateOption;
            // no files are attached.
            return new global::StrawberryShake.OperationRequest(
                id: UpdateOptionMutationDocument.Instance.Hash.Value,
                name: "UpdateOption",
                document: UpdateOptionMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatProductId(string value)
        {
            if (value == null)
            {
                throw new System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object? FormatOption(global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput value)
        {
            if (value == null)
            {
                throw new System.ArgumentNullException(nameof(value));
            }

            return _optionUpdateInputFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from variables that are already formatted, so the null checks and
        /// configure actions are both skipped.
        /// </summary>
        global::StrawberryShake.OperationRequest IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
