/*
 * Holds the GetProductPriceList GraphQL document and the query object that runs it with four
 * variables: a price list id, a product query string, a page size and a cursor that may be null.
 * GetProductPriceListQueryDocument is a single shared instance that exposes the operation kind,
 * the UTF-8 body bytes and a fixed hash. GetProductPriceListQuery puts that instance, and the hash
 * value as id, into each OperationRequest it builds. The query formats its arguments with
 * formatters resolved once in its public constructor and applies any actions added through With
 * before passing the request to the executor. A null priceListId or productQuery throws before a
 * request exists; a null cursor is allowed.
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
    /// Get Product Price List
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductPriceListQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Both the algorithm label and the digest are constant; Hash.Value is used as the id of
        /// every GetProductPriceList request that GetProductPriceListQuery builds.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "a08cd4e241d988031f376ce91a7486aa");

        /// <summary>
        /// Private, so the static Instance below is the only object of this type.
        /// </summary>
        private GetProductPriceListQueryDocument()
        {
        }

        /// <summary>
        /// Marks the document as a query operation, not a mutation or subscription.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Returns the query text as UTF-8 bytes. The expression body allocates a new array on
        /// every read, so each access to Body or ToString pays for a fresh copy.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body
            => new byte[] { 113, 117, 101, 114, 121, 32, 71, 101, 116, 80, 114, 111, 100, 117, 99, 116, 80, 114, 105, 99, 101, 76, 105, 115, 116, 40, 36, 112, 114, 105, 99, 101, 76, 105, 115, 116, 73, 100, 58, 32, 73, 68, 33, 44, 32, 36, 112, 114, 111, 100, 117, 99, 116, 81, 117, 101, 114, 121, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 110, 117, 109, 58, 32, 73, 110, 116, 33, 44, 32, 36, 99, 117, 114, 115, 111, 114, 58, 32, 83, 116, 114, 105, 110, 103, 41, 32, 123, 32, 112, 114, 105, 99, 101, 76, 105, 115, 116, 40, 105, 100, 58, 32, 36, 112, 114, 105, 99, 101, 76, 105, 115, 116, 73, 100, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 99, 117, 114, 114, 101, 110, 99, 121, 32, 112, 114, 105, 99, 101, 115, 40, 102, 105, 114, 115, 116, 58, 32, 36, 110, 117, 109, 44, 32, 97, 102, 116, 101, 114, 58, 32, 36, 99, 117, 114, 115, 111, 114, 44, 32, 113, 117, 101, 114, 121, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 81, 117, 101, 114, 121, 44, 32, 111, 114, 105, 103, 105, 110, 84, 121, 112, 101, 58, 32, 70, 73, 88, 69, 68, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 111, 100, 101, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 118, 97, 114, 105, 97, 110, 116, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 125, 32, 125, 32, 112, 97, 103, 101, 73, 110, 102, 111, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 104, 97, 115, 78, 101, 120, 116, 80, 97, 103, 101, 32, 101, 110, 100, 67, 117, 114, 115, 111, 114, 32, 125, 32, 125, 32, 125, 32, 125 };

        /// <summary>
        /// Decodes Body as UTF-8, giving the query text back as a string.
        /// </summary>
        public override string ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        /// <summary>
        /// Created once when the type is initialized and reused by every request the query class
        /// builds.
        /// </summary>
        public static global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceListQueryDocument Instance { get; } = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceListQueryDocument();
    }
}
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

    /// <summary>
    /// Get Product Price List
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductPriceListQuery : IGetProductPriceListQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Takes each request from ExecuteAsync or Watch and produces results typed as
        /// IGetProductPriceListResult.
        /// </summary>
        private readonly IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListResult> _operationExecutor;

        /// <summary>
        /// Formats priceListId; it is resolved under the ID type name, not String, even though the
        /// argument is a C# string.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        /// <summary>
        /// Shared by productQuery and cursor, because the constructor maps both to the String type.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        /// <summary>
        /// Formats the page size num.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        /// <summary>
        /// Actions run, in the order they were added, on each request from ExecuteAsync. The list
        /// is empty for a query from the public constructor and grows only through With, which
        /// returns a new instance.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public GetProductPriceListQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws ArgumentNullException here. The resolver is not kept; it is
            // only asked for the ID, String and Int formatters.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        /// <summary>
        /// Called only from With. The formatter parameters come in int, ID, string order, and With
        /// passes them in that same order, so a reordering here must be mirrored in With. There are
        /// no null checks, because the values come from an existing instance.
        /// </summary>
        private GetProductPriceListQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter intFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _intFormatter = intFormatter;
            _iDFormatter = iDFormatter;
            _stringFormatter = stringFormatter;
        }

        /// <summary>
        /// Tells code that uses IOperationRequestFactory generically that these requests produce
        /// IGetProductPriceListResult.
        /// </summary>
        Type IOperationRequestFactory.ResultType
        {
            get { return typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListResult); }
        }

        /// <summary>
        /// Leaves this instance untouched and returns a copy holding one more action. For example,
        /// q.With(a).With(b) runs a, then b, while q itself still runs none.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceListQuery(_operationExecutor, _configure.Add(configure), _intFormatter, _iDFormatter, _stringFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListQuery WithRequestUri(global::System.Uri requestUri)
        {
            // When run, writes requestUri into the request's context data under the HTTP
            // connection's RequestUri key; a later action writing the same key replaces it.
            return With((OperationRequest r) =>
                {
                    r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri;
                });
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Writes the captured HttpClient under the HttpClient context key, but only when
            // ExecuteAsync applies the action to a request.
            return With((OperationRequest r) =>
                {
                    r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient;
                });
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListResult>> ExecuteAsync(string priceListId, string productQuery, int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Null checks on priceListId and productQuery happen inside this call, so invalid
            // arguments throw before any configure action runs or anything reaches the executor.
            global::StrawberryShake.OperationRequest request = CreateRequest(priceListId, productQuery, num, cursor);
            // Each action sees the request after all four variables are set.
            foreach (global::System.Action<global::StrawberryShake.OperationRequest> configure in _configure)
            {
                configure(request);
            }

            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context; cancellation is left to the executor.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceListResult>> Watch(string priceListId, string productQuery, int num, string cursor, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(priceListId, productQuery, num, cursor);

            // Returns the executor's observable of results; a null strategy is passed through as
            // is.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string priceListId, string productQuery, int num, string cursor)
        {
            // Example: ExecuteAsync("p1", "abc", 25, null) yields four entries. priceListId and
            // productQuery go through their formatters, num is formatted from 25, and cursor is
            // stored as null. The keys are distinct, so Dictionary.Add never throws here.
            var variables = new Dictionary<string, object?>();

            variables.Add("priceListId", FormatPriceListId(priceListId));
            variables.Add("productQuery", FormatProductQuery(productQuery));
            variables.Add("num", FormatNum(num));
            variables.Add("cursor", FormatCursor(cursor));

            return CreateRequest(variables);
        }

        /// <summary>
        /// The same builder serves the typed arguments and IOperationRequestFactory.Create. The
        /// request gets the document hash value as id, a fixed name, no files and the default
        /// strategy.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceListQueryDocument.Instance.Hash.Value,
                name: "GetProductPriceList",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceListQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: default);
        }

        /// <summary>
        /// priceListId is required: a null value throws ArgumentNullException, reported under the
        /// parameter name value, before the request is built.
        /// </summary>
        private object FormatPriceListId(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// The same null rule applies to the product query, which is then formatted with the String
        /// formatter it shares with the cursor.
        /// </summary>
        private object FormatProductQuery(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// num is a value type, so it is always formatted; there is no null branch.
        /// </summary>
        private object? FormatNum(int value)
        {
            return _intFormatter.Format(value);
        }

        /// <summary>
        /// A null cursor is stored as null without touching the formatter; any other value is
        /// formatted as a String.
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
        /// Wraps caller-supplied variables directly. This bypasses the null checks in
        /// FormatPriceListId and FormatProductQuery, so missing or unformatted values are not
        /// caught here.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }
    }
}
