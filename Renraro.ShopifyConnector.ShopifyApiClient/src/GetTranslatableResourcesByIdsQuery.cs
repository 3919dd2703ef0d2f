/*
 * Sends the GetTranslatableResourcesByIds GraphQL operation with four variables: a list of
 * resource IDs, a locale, a count named first and an optional after value. The constructor
 * resolves the ID, String and Int input formatters from the serializer resolver once. With copies
 * them and the executor into each new object, along with a lengthened list of request actions.
 * ExecuteAsync and Watch both go through CreateRequest, which formats each argument into a
 * variables dictionary and wraps it with the operation document. Only ExecuteAsync then applies
 * the stored actions before the executor runs the request.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using IOperationResult = StrawberryShake.IOperationResult<Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIdsResult>;
using System.Collections.Immutable;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesByIdsQuery
        : IGetTranslatableResourcesByIdsQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IGetTranslatableResourcesByIdsResult> _operationExecutor;
        /// <summary>
        /// Formatters are looked up by GraphQL scalar name and reused by every request; they are
        /// where the argument values are converted for sending.
        /// </summary>
        private readonly IInputValueFormatter _iDFormatter;
        private readonly IInputValueFormatter _stringFormatter;
        private readonly IInputValueFormatter _intFormatter;

        private readonly global::System.Collections.Immutable.ImmutableArray<
            global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<
                    global::System.Action<global::StrawberryShake.OperationRequest>>
                .Empty;

        public GetTranslatableResourcesByIdsQuery(
            IOperationExecutor<IGetTranslatableResourcesByIdsResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        /// <summary>
        /// Private copy constructor used by With; its parameter order differs from the field order,
        /// but each value is assigned to its matching field.
        /// </summary>
        private GetTranslatableResourcesByIdsQuery(
            IOperationExecutor<IGetTranslatableResourcesByIdsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            IInputValueFormatter intFormatter,
            IInputValueFormatter stringFormatter,
            IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _intFormatter = intFormatter;
            _stringFormatter = stringFormatter;
            _iDFormatter = iDFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(IGetTranslatableResourcesByIdsResult);

        /// <summary>
        /// Returns a new query that shares the executor and formatter references; only the action
        /// list grows.
        /// </summary>
        public IGetTranslatableResourcesByIdsQuery With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure) =>
            new GetTranslatableResourcesByIdsQuery(
                _operationExecutor,
                _configure.Add(configure),
                _intFormatter,
                _stringFormatter,
                _iDFormatter
            );

        public IGetTranslatableResourcesByIdsQuery WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IGetTranslatableResourcesByIdsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// A null resourceIds, a null element inside it, or a null locale throws
        /// ArgumentNullException before anything is sent; after may be null.
        /// </summary>
        public async global::System.Threading.Tasks.Task<IOperationResult> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<string> resourceIds, string locale, int first, string after,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(resourceIds, locale, first, after);

            // Actions run in insertion order, so a later WithHttpClient overrides an earlier one
            // that wrote the same ContextData key.
            foreach (var action in _configure)
            {
                action(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<IOperationResult> Watch(
            global::System.Collections.Generic.IReadOnlyList<string> resourceIds, string locale, int first, string after,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(resourceIds, locale, first, after);

            // The built request goes to the executor as it is; the stored actions are applied only
            // in ExecuteAsync.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyList<string> resourceIds, string locale, int first, string after)
        {
            // Formatting happens in the order resourceIds, locale, first, after, so a null
            // resourceIds list throws before locale is checked.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("resourceIds", FormatResourceIds(resourceIds));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("first", FormatFirst(first));
            variables.Add("after", FormatAfter(after));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: GetTranslatableResourcesByIdsQueryDocument.Instance.Hash.Value,
                name: "GetTranslatableResourcesByIds",
                document: GetTranslatableResourcesByIdsQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Builds a new List&lt;object&gt; with one formatted entry per ID, in input order. For
        /// example, ["a", "b"] yields a two-element list of ID-formatted values and an empty list
        /// yields an empty list; a null list or element throws.
        /// </summary>
        private object? FormatResourceIds(
            global::System.Collections.Generic.IReadOnlyList<string> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var list = new global::System.Collections.Generic.List<object>();
            foreach (var value_elm in value)
            {
                if (value_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(value_elm));
                }

                list.Add(
                    _iDFormatter.Format(
                        value_elm));
            }
            return list;
        }

        private object? FormatLocale(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatFirst(int value)
        {
            return _intFormatter.Format(value);
        }

        /// <summary>
        /// Unlike locale, a null after is allowed and stored as null in the variables without
        /// formatting; an empty string still goes through the String formatter.
        /// </summary>
        private object? FormatAfter(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Takes an already formatted variables dictionary as it is, bypassing the Format methods
        /// and their null checks, and wraps it in the same document and name.
        /// </summary>
        global::StrawberryShake.OperationRequest
            global::StrawberryShake.IOperationRequestFactory.Create(
                global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables) =>
            CreateRequest(variables);
    }
}
