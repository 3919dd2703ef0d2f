/*
 * Builds and sends the GetMetafieldDefinitions query with three variables: an owner type, a page
 * size and a cursor that may be null. The public constructor resolves one input formatter per
 * GraphQL type name. The private constructor lets With copy the executor and those formatters into
 * a new instance that holds one more request-configuring action. ExecuteAsync formats the
 * arguments into a variables dictionary and wraps it, with the shared
 * GetMetafieldDefinitionsQueryDocument instance, in an OperationRequest. It then runs each stored
 * action on that request and hands it to the executor. All fields are readonly, so an instance
 * never changes after construction.
 */
#pragma warning disable IDE1006
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using global::StrawberryShake;
    using global::StrawberryShake.Transport.Http;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Net.Http;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Renraro.ShopifyConnector.ShopifyApiClient;

    /// <summary>
    /// Metafield definitions of a resource
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitionsQuery : IGetMetafieldDefinitionsQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Receives each request built by ExecuteAsync or Watch and returns results typed as
        /// IGetMetafieldDefinitionsResult.
        /// </summary>
        private readonly IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsResult> _operationExecutor;

        /// <summary>
        /// Each formatter turns a C# argument into the variable value placed in the request; each
        /// is looked up once, by GraphQL type name, and reused for every request.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _metafieldOwnerTypeFormatter;

        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        /// <summary>
        /// Actions run in insertion order on each request built by ExecuteAsync. A query from the
        /// public constructor starts with none, and With only ever produces a new array, so
        /// instances never share a mutable list.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public GetMetafieldDefinitionsQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails here, at construction, instead of later inside ExecuteAsync.
            // The resolver is not stored: it is only used to fetch the MetafieldOwnerType, Int and
            // String formatters below.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _metafieldOwnerTypeFormatter = serializerResolver.GetInputValueFormatter("MetafieldOwnerType");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Called only from With to clone state; it has no null checks, because every value comes
        /// from an instance that already went through the public constructor.
        /// </summary>
        private GetMetafieldDefinitionsQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter intFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter metafieldOwnerTypeFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _intFormatter = intFormatter;
            _metafieldOwnerTypeFormatter = metafieldOwnerTypeFormatter;
        }

        /// <summary>
        /// Lets code that handles IOperationRequestFactory generically learn which result interface
        /// this factory's requests produce.
        /// </summary>
        Type IOperationRequestFactory.ResultType
        {
            get { return typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsResult); }
        }

        /// <summary>
        /// Returns a new query and leaves this one unchanged. Because ImmutableArray.Add yields a
        /// new array, calling q.With(a) twice on the same q gives two queries that each hold just
        /// [a], not [a, a].
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitionsQuery(_operationExecutor, _configure.Add(configure), _stringFormatter, _intFormatter, _metafieldOwnerTypeFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsQuery WithRequestUri(global::System.Uri requestUri)
        {
            // The lambda stores requestUri in the request's context data under the HTTP
            // connection's RequestUri key. If WithRequestUri is chained twice, both actions run in
            // order and the later URI overwrites the earlier one.
            return With((OperationRequest r) =>
                {
                    r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri;
                });
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Same pattern for the HttpClient key: the client is captured now but only written
            // into a request when ExecuteAsync runs the action.
            return With((OperationRequest r) =>
                {
                    r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient;
                });
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType ownerType, int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A fresh request is built on every call, so the configure actions below only ever
            // touch this call's request.
            global::StrawberryShake.OperationRequest request = CreateRequest(ownerType, num, cursor);
            // Actions run in the order they were added through With; with none added, the request
            // goes to the executor exactly as CreateRequest built it.
            foreach (global::System.Action<global::StrawberryShake.OperationRequest> configure in _configure)
            {
                configure(request);
            }

            // ConfigureAwait(false) keeps the continuation off any captured synchronization
            // context; the cancellation token is passed straight to the executor.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitionsResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType ownerType, int num, string cursor, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(ownerType, num, cursor);

            // Returns the executor's observable of results for this request; a null strategy is
            // passed through unchanged.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType ownerType, int num, string cursor)
        {
            // Keys must match the variable names the query document declares. Dictionary.Add would
            // throw on a repeated key, but the three keys here are distinct.
            var variables = new Dictionary<string, object?>();

            variables.Add("ownerType", FormatOwnerType(ownerType));
            variables.Add("num", FormatNum(num));
            variables.Add("cursor", FormatCursor(cursor));

            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by the typed path and IOperationRequestFactory.Create: the id is the document
        /// hash value, the name is fixed, no files are attached and the strategy stays at its
        /// default.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitionsQueryDocument.Instance.Hash.Value,
                name: "GetMetafieldDefinitions",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitionsQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: default);
        }

        /// <summary>
        /// The owner type is a value type, so it cannot be null and always goes through the
        /// MetafieldOwnerType formatter.
        /// </summary>
        private object? FormatOwnerType(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType value)
        {
            return _metafieldOwnerTypeFormatter.Format(value);
        }

        /// <summary>
        /// int cannot be null, so num is formatted directly; for example, num = 50 is handed
        /// straight to the Int formatter.
        /// </summary>
        private object? FormatNum(int value)
        {
            return _intFormatter.Format(value);
        }

        /// <summary>
        /// A null cursor is stored in the variables as null without calling the formatter; any
        /// other value is formatted as a String.
        /// </summary>
        private object? FormatCursor(string? value)
        {
            if (value == null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from variables the caller supplies. This skips the Format methods and
        /// their null handling, so the values must already be in the form the executor expects.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }
    }
}
