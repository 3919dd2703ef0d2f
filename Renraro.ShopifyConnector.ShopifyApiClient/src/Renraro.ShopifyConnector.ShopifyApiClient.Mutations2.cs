/*
 * Sends a GraphQL mutation that registers translations for one resource, identified by an ID,
 * through the StrawberryShake executor. Two formatters are resolved at construction, one for the
 * ID scalar and one for TranslationInput. CreateRequest formats the resource id and each
 * translation into a variables dictionary and binds it to
 * TranslationsRegisterMutationDocument.Instance. ExecuteAsync then applies the configure actions
 * collected by With, in the order they were added, and awaits the executor, whereas Watch hands
 * the newly built request to the executor's observable. With never mutates an instance, so one
 * base mutation can be shared and specialised per call site.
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
    public class TranslationsRegisterMutation
        : ITranslationsRegisterMutation, IOperationRequestFactory
    {
        private readonly IOperationExecutor<ITranslationsRegisterResult> _operationExecutor;
        /// <summary>
        /// Formatter for the GraphQL ID scalar, applied to resourceId.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _translationInputFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public TranslationsRegisterMutation(
            IOperationExecutor<ITranslationsRegisterResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new ArgumentNullException(nameof(operationExecutor));

            // Resolved by schema type name; the private constructor reuses these, so derived
            // instances never look them up again.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _translationInputFormatter = serializerResolver.GetInputValueFormatter("TranslationInput");
        }

        private TranslationsRegisterMutation(
            IOperationExecutor<ITranslationsRegisterResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter, global::StrawberryShake.Serialization.IInputValueFormatter translationInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _translationInputFormatter = translationInputFormatter;
        }

        Type IOperationRequestFactory.ResultType => typeof(ITranslationsRegisterResult);

        public ITranslationsRegisterMutation With(
            Action<OperationRequest> configure)
        {
            // The original keeps its own actions: base.WithRequestUri(u) gives a new instance with
            // one action while base still has none.
            return new TranslationsRegisterMutation(
                _operationExecutor,
                _configure.Add(configure), _iDFormatter, _translationInputFormatter);
        }

        /// <summary>
        /// Records the endpoint URI under the HttpConnection RequestUri context key; ExecuteAsync
        /// applies it to each request.
        /// </summary>
        public ITranslationsRegisterMutation WithRequestUri(Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public ITranslationsRegisterMutation WithHttpClient(HttpClient httpClient)
            => With(r => ((IDictionary<string, object?>) r.ContextData)["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<ITranslationsRegisterResult>> ExecuteAsync(
            string resourceId
            , IReadOnlyList<TranslationInput> translations
            , CancellationToken cancellationToken = default)
        {
            // resourceId is formatted first, so a null id throws before the translations list is
            // examined.
            OperationRequest request = CreateRequest(resourceId, translations);

            // Runs after the variables are set, so every action sees a complete request; the order
            // follows the With calls.
            foreach (Action<OperationRequest> configure in _configure)
            {
                configure.Invoke(request);
            }

            return await _operationExecutor.ExecuteAsync(
                    request,
                    cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<ITranslationsRegisterResult>> Watch(
            string resourceId, IReadOnlyList<TranslationInput> translations, ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(resourceId, translations);

            // Builds the request and delegates to the executor's Watch with the optional strategy.
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            string resourceId, IReadOnlyList<TranslationInput> translations)
        {
            // Keys must match the variable names in the operation document, since GraphQL binds
            // variables by name.
            global::System.Collections.Generic.Dictionary<string, object?> variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("resourceId", FormatResourceId(resourceId));
            variables.Add("translations", FormatTranslations(translations));
            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables) =>
            new OperationRequest(
                id: TranslationsRegisterMutationDocument.Instance.Hash.Value,
                name: "TranslationsRegister",
                document: TranslationsRegisterMutationDocument.Instance,
                variables: variables);

        private object? FormatResourceId(string value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Formats each translation in order into a new list; an empty list is passed through as an
        /// empty variable value.
        /// </summary>
        private object? FormatTranslations(IReadOnlyList<TranslationInput> value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            var list = new List<object?>();

            foreach (var value_elm in value)
            {
                // A null element throws ArgumentNullException and the whole request is abandoned,
                // discarding the elements already formatted.
                if (value_elm is null)
                {
                    throw new ArgumentNullException(nameof(value_elm));
                }

                list.Add(_translationInputFormatter.Format(value_elm));
            }

            return list;
        }

        /// <summary>
        /// Takes already formatted variables and skips the formatting and null checks done by the
        /// typed CreateRequest.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object?> variables) =>
                CreateRequest(variables);

    }
}
