#pragma warning disable 1591

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Client for the GetCollections operation. The only state carried between calls is the
    /// executor, the two formatters and the callback list, all fixed at construction, and every
    /// call builds its own request object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollectionsQuery
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Sends the request and yields the typed result. Every copy made through With shares this
        /// same executor instance.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsResult> _operationExecutor;
        /// <summary>
        /// Converts numProducts into the value stored in the variables dictionary, using the
        /// serializer registered for the GraphQL Int scalar.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;
        /// <summary>
        /// Converts a non-null cursor using the serializer registered for the GraphQL String
        /// scalar; a null cursor never reaches it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Request callbacks that ExecuteAsync applies in the order they were added. The array
        /// starts empty, so a query built by the public constructor sends its requests unchanged.
        /// Because the array is immutable, Add returns a new array and leaves this one as it was.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// Rejects a null executor with ArgumentNullException, then looks up both formatters from
        /// the resolver a single time so later calls only reuse them.
        /// </summary>
        public GetCollectionsQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

            // The lookup key is the GraphQL scalar name, and whatever serializer the resolver maps
            // to "Int" decides the wire form of numProducts.
            _intFormatter =
                serializerResolver.GetInputValueFormatter("Int");
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Used only by With. It takes formatters that are already resolved and a prepared callback
        /// array, so it skips both the null check and the resolver lookups. Its parameters list the
        /// string formatter before the int formatter, the reverse of the field order. Both have the
        /// same type, so swapped arguments would still compile and would format each variable with
        /// the wrong scalar.
        /// </summary>
        private GetCollectionsQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter intFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _intFormatter = intFormatter;
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsResult);

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // Returns a new query with the same executor and formatters and the callback list
            // extended by one entry; the current instance keeps its old list. Example: if q2 =
            // q.With(a) and q3 = q2.With(b), then q runs no callbacks, q2 runs a, and q3 runs a
            // then b.
            return new Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsQuery(_operationExecutor, _configure.Add(configure), _stringFormatter, _intFormatter);
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsQuery WithRequestUri(global::System.Uri requestUri)
        {
            // Captures the URI now but writes it into the request's context data only when
            // ExecuteAsync runs the callback, under the key defined by the StrawberryShake HTTP
            // connection. If this is chained twice, the later callback runs last and its URI
            // overwrites the first under the same key.
            return With(r =>
            {
                r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri;
            });
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Same deferred pattern for the HttpClient key. The lambda holds a reference to the
            // client, and nothing here disposes it.
            return With(r =>
            {
                r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient;
            });
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsResult>> ExecuteAsync(
            global::System.Int32 numProducts,
            global::System.String? cursor,

            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A new request is built on every call, so context data written by callbacks cannot
            // carry over into another call.
            var request = CreateRequest(
                numProducts,
                cursor);

            // Callbacks run after the variables are set and before sending, so each one sees the
            // finished request. If a callback throws, the call fails before the executor is
            // reached.
            foreach (var configure in _configure)
            {
                configure(request);
            }

            // The cancellation token goes straight to the executor. ConfigureAwait(false) means
            // the method does not resume on the caller's synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsResult>> Watch(
            global::System.Int32 numProducts,
            global::System.String? cursor,

            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Builds the request the same way as ExecuteAsync and gives it to the executor's
            // Watch. The strategy is passed through as given and is null by default.
            var request = CreateRequest(
                numProducts,
                cursor);

            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Turns the typed arguments into formatted variable values, then delegates to the
        /// dictionary overload so both overloads assemble requests identically. Example:
        /// numProducts 10 and cursor null give the entry numProducts, holding the Int formatter's
        /// output for 10, and the entry cursor, holding null.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Int32 numProducts,
            global::System.String? cursor)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();

            // Dictionary.Add throws on a repeated key, but each name is added exactly once. The
            // key strings are the variable names the request carries.
            variables.Add("numProducts", FormatNumProducts(numProducts));
            // A null cursor is still added as a key, with a null value, rather than being left out
            // of the dictionary.
            variables.Add("cursor", FormatCursor(cursor));

            return CreateRequest(variables);
        }

        /// <summary>
        /// The single place where the request is assembled; the typed path and
        /// IOperationRequestFactory.Create both end here.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Combines the singleton document's hash value, the operation name, the document
            // itself and the variables. The fifth argument is null and the request strategy is the
            // default.
            var operation = new global::StrawberryShake.OperationRequest(
                Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsQueryDocument.Instance.Hash.Value,
                "GetCollections",
                Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsQueryDocument.Instance,
                variables,
                null,
                global::StrawberryShake.RequestStrategy.Default);
            return operation;
        }

        /// <summary>
        /// Int is a value type, so there is no null case; the formatter's result is stored as it is
        /// returned.
        /// </summary>
        private object? FormatNumProducts(global::System.Int32 value)
        {
            return _intFormatter.Format(value);
        }

        /// <summary>
        /// Null comes back as null without calling the formatter. Any other string, including an
        /// empty one, goes through the String formatter.
        /// </summary>
        private object? FormatCursor(global::System.String? value)
        {
            if (value is null)
            {
                return value;
            }
            return _stringFormatter.Format(value);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Takes a variables dictionary from outside and passes it on as it is, bypassing the
            // Format methods that ExecuteAsync and Watch apply.
            return CreateRequest(variables);
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Holds the GetGenericFile operation text and its hash. The constructor is private, so
    /// Instance is the only object of this type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFileQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The algorithm label and value are fixed literals, not computed from Body, so changing
        /// Body alone leaves this hash unchanged. GetGenericFileQuery sends Hash.Value with every
        /// request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "648bf73c1d0bfaee76c57d60e85d18ac");

        /// <inheritdoc />
        private GetGenericFileQueryDocument()
        {
        }

        /// <summary>
        /// Marks this document as a query rather than another operation kind.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind =>
            global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Returns the operation text as UTF-8 bytes. Every read allocates a new array and the span
        /// views that copy, so a caller cannot alter the text later reads return.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                113,
                117,
                101,
                114,
                121,
                32,
                71,
                101,
                116,
                71,
                101,
                110,
                101,
                114,
                105,
                99,
                70,
                105,
                108,
                101,
                40,
                36,
                110,
                117,
                109,
                58,
                32,
                73,
                110,
                116,
                33,
                44,
                32,
                36,
                99,
                117,
                114,
                115,
                111,
                114,
                58,
                32,
                83,
                116,
                114,
                105,
                110,
                103,
                41,
                32,
                123,
                32,
                102,
                105,
                108,
                101,
                115,
                40,
                102,
                105,
                114,
                115,
                116,
                58,
                32,
                36,
                110,
                117,
                109,
                44,
                32,
                97,
                102,
                116,
                101,
                114,
                58,
                32,
                36,
                99,
                117,
                114,
                115,
                111,
                114,
                41,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                101,
                100,
                103,
                101,
                115,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                110,
                111,
                100,
                101,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                46,
                46,
                46,
                32,
                111,
                110,
                32,
                71,
                101,
                110,
                101,
                114,
                105,
                99,
                70,
                105,
                108,
                101,
                32,
                123,
                32,
                105,
                100,
                32,
                117,
                114,
                108,
                32,
                125,
                32,
                125,
                32,
                125,
                32,
                112,
                97,
                103,
                101,
                73,
                110,
                102,
                111,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                104,
                97,
                115,
                78,
                101,
                120,
                116,
                80,
                97,
                103,
                101,
                32,
                101,
                110,
                100,
                67,
                117,
                114,
                115,
                111,
                114,
                32,
                125,
                32,
                125,
                32,
                125
            };

        /// <inheritdoc />
        public override global::System.String ToString()
        {
            // Decodes Body as UTF-8 on each call, which also allocates a new byte array each time.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        /// <summary>
        /// Created once when the type is initialized. GetGenericFileQuery.CreateRequest reads it
        /// for both the document and its hash.
        /// </summary>
        public static Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileQueryDocument Instance { get; } =
            new Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileQueryDocument();
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Client for the GetGenericFile operation. It has the same structure as GetCollectionsQuery,
    /// but its variables are num and cursor and its requests reference GetGenericFileQueryDocument.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFileQuery
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor for IGetGenericFileResult, shared unchanged by every copy produced through
        /// With.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileResult> _operationExecutor;
        /// <summary>
        /// Formats num through the resolver's serializer for the Int scalar.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;
        /// <summary>
        /// Formats a non-null cursor through the String scalar serializer.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Callbacks are appended only by With and replayed by ExecuteAsync in insertion order. The
        /// list is empty for an instance built by the public constructor.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// Fails fast with ArgumentNullException on a null executor and resolves both formatters by
        /// scalar name exactly once.
        /// </summary>
        public GetGenericFileQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

            _intFormatter =
                serializerResolver.GetInputValueFormatter("Int");
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Copy constructor for With. Its parameters order the string formatter before the int
        /// formatter, so a call site must follow that order or the two scalars are silently
        /// swapped.
        /// </summary>
        private GetGenericFileQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter intFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _intFormatter = intFormatter;
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileResult);

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // Returns a fresh query with the callback appended and leaves this instance's list
            // untouched, so queries configured from a common base stay independent.
            return new Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileQuery(_operationExecutor, _configure.Add(configure), _stringFormatter, _intFormatter);
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileQuery WithRequestUri(global::System.Uri requestUri)
        {
            // Defers writing the RequestUri entry to the moment each request is configured. A
            // later WithRequestUri in the chain wins because its callback runs after this one.
            return With(r =>
            {
                r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri;
            });
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // The HttpClient is captured by reference and placed in each request's context data.
            // Its lifetime stays with the caller.
            return With(r =>
            {
                r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient;
            });
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileResult>> ExecuteAsync(
            global::System.Int32 num,
            global::System.String? cursor,

            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Formats num and cursor into a request that belongs to this call alone.
            var request = CreateRequest(
                num,
                cursor);

            // Applies the With callbacks in order before sending. An exception in one of them
            // means the executor is never called.
            foreach (var configure in _configure)
            {
                configure(request);
            }

            // Awaits the executor without capturing the synchronization context and forwards the
            // caller's cancellation token.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileResult>> Watch(
            global::System.Int32 num,
            global::System.String? cursor,

            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Watch uses the same CreateRequest path as ExecuteAsync and forwards the optional
            // strategy unchanged.
            var request = CreateRequest(
                num,
                cursor);

            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Maps the typed arguments onto the keys num and cursor. Example: num 25 and cursor "abc"
        /// yield the Int formatter's output for 25 and the String formatter's output for "abc".
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Int32 num,
            global::System.String? cursor)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();

            variables.Add("num", FormatNum(num));
            // The cursor key is always present, holding null when the cursor is null.
            variables.Add("cursor", FormatCursor(cursor));

            return CreateRequest(variables);
        }

        /// <summary>
        /// Combines the GetGenericFile document, its hash value and the operation name with the
        /// variables, leaving the fifth argument null and the strategy at its default.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            var operation = new global::StrawberryShake.OperationRequest(
                Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileQueryDocument.Instance.Hash.Value,
                "GetGenericFile",
                Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileQueryDocument.Instance,
                variables,
                null,
                global::StrawberryShake.RequestStrategy.Default);
            return operation;
        }

        /// <summary>
        /// No null check is needed because an Int32 is never null.
        /// </summary>
        private object? FormatNum(global::System.Int32 value)
        {
            return _intFormatter.Format(value);
        }

        /// <summary>
        /// Passes null straight through and sends everything else, including an empty string, to
        /// the String formatter.
        /// </summary>
        private object? FormatCursor(global::System.String? value)
        {
            if (value is null)
            {
                return value;
            }
            return _stringFormatter.Format(value);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Accepts externally built variables and does no formatting of its own before creating
            // the request.
            return CreateRequest(variables);
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Singleton document for GetInventoryQuantities; the private constructor leaves Instance as
    /// the only way to reach it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantitiesQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Fixed hash literal that is not derived from Body. GetInventoryQuantitiesQuery reads its
        /// Value for every request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "08271f10ab06ff0a14438238e1b5c8ec");

        /// <inheritdoc />
        private GetInventoryQuantitiesQueryDocument()
        {
        }

        /// <summary>
        /// Declares this document a query operation.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind =>
            global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// UTF-8 bytes of the operation text. Each access builds a new array, so the returned span
        /// never shares storage across reads.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                113,
                117,
                101,
                114,
                121,
                32,
                71,
                101,
                116,
                73,
                110,
                118,
                101,
                110,
                116,
                111,
                114,
                121,
                81,
                117,
                97,
                110,
                116,
                105,
                116,
                105,
                101,
                115,
                40,
                36,
                105,
                110,
                118,
                101,
                110,
                116,
                111,
                114,
                121,
                73,
                116,
                101,
                109,
                73,
                100,
                58,
                32,
                73,
                68,
                33,
                41,
                32,
                123,
                32,
                105,
                110,
                118,
                101,
                110,
                116,
                111,
                114,
                121,
                73,
                116,
                101,
                109,
                40,
                105,
                100,
                58,
                32,
                36,
                105,
                110,
                118,
                101,
                110,
                116,
                111,
                114,
                121,
                73,
                116,
                101,
                109,
                73,
                100,
                41,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                105,
                110,
                118,
                101,
                110,
                116,
                111,
                114,
                121,
                76,
                101,
                118,
                101,
                108,
                115,
                40,
                102,
                105,
                114,
                115,
                116,
                58,
                32,
                50,
                53,
                48,
                41,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                110,
                111,
                100,
                101,
                115,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                113,
                117,
                97,
                110,
                116,
                105,
                116,
                105,
                101,
                115,
                40,
                110,
                97,
                109,
                101,
                115,
                58,
                32,
                91,
                32,
                34,
                97,
                118,
                97,
                105,
                108,
                97,
                98,
                108,
                101,
                34,
                32,
                93,
                41,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                110,
                97,
                109,
                101,
                32,
                113,
                117,
                97,
                110,
                116,
                105,
                116,
                121,
                32,
                125,
                32,
                108,
                111,
                99,
                97,
                116,
                105,
                111,
                110,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                105,
                100,
                32,
                110,
                97,
                109,
                101,
                32,
                125,
                32,
                125,
                32,
                125,
                32,
                125,
                32,
                125
            };

        /// <inheritdoc />
        public override global::System.String ToString()
        {
            // Returns the decoded text of Body; it rebuilds and decodes the byte array on every
            // call.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        /// <summary>
        /// Initialized once with the type and shared by every GetInventoryQuantitiesQuery request.
        /// </summary>
        public static Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesQueryDocument Instance { get; } =
            new Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesQueryDocument();
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Client for GetInventoryQuantities. It takes a single required inventoryItemId, formatted
    /// through the ID scalar, and follows the same With and ExecuteAsync pattern as the other query
    /// classes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantitiesQuery
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor producing IGetInventoryQuantitiesResult, passed unchanged to each copy made by
        /// With.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult> _operationExecutor;
        /// <summary>
        /// Serializer for the GraphQL ID scalar. It is the only formatter this query needs.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        /// <summary>
        /// Callbacks replayed by ExecuteAsync in insertion order; the list is empty for an instance
        /// built by the public constructor.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// Throws ArgumentNullException for a null executor and resolves the ID formatter once by
        /// scalar name.
        /// </summary>
        public GetInventoryQuantitiesQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

            _iDFormatter =
                serializerResolver.GetInputValueFormatter("ID");
        }

        /// <summary>
        /// Used only by With. It carries the resolved ID formatter over, so no new resolver lookup
        /// is needed.
        /// </summary>
        private GetInventoryQuantitiesQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult);

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // Returns a new query whose callback array is this one plus configure; this instance
            // is left as it was.
            return new Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesQuery(_operationExecutor, _configure.Add(configure), _iDFormatter);
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesQuery WithRequestUri(global::System.Uri requestUri)
        {
            // Stores the URI in the request context under the HTTP connection's RequestUri key
            // when the callback runs, not when WithRequestUri is called.
            return With(r =>
            {
                r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri;
            });
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Stores the given HttpClient under the HTTP connection's key for each request. The
            // query only keeps a reference and never disposes it.
            return With(r =>
            {
                r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient;
            });
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult>> ExecuteAsync(
            global::System.String inventoryItemId,

            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null inventoryItemId makes CreateRequest throw ArgumentNullException, so neither
            // the callbacks nor the executor run.
            var request = CreateRequest(
                inventoryItemId);

            // The callbacks see the finished request, including the formatted inventoryItemId, and
            // can still adjust its context data before sending.
            foreach (var configure in _configure)
            {
                configure(request);
            }

            // Forwards the cancellation token and resumes without the captured synchronization
            // context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult>> Watch(
            global::System.String inventoryItemId,

            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Applies the same null check on inventoryItemId before asking the executor for an
            // observable.
            var request = CreateRequest(
                inventoryItemId);

            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Builds a one-entry dictionary, inventoryItemId mapped to the ID formatter's output, and
        /// hands it to the shared assembly overload.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.String inventoryItemId)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();

            variables.Add("inventoryItemId", FormatInventoryItemId(inventoryItemId));

            return CreateRequest(variables);
        }

        /// <summary>
        /// Combines the GetInventoryQuantities document, its hash value and the operation name with
        /// the variables, leaving the fifth argument null and the strategy at its default.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            var operation = new global::StrawberryShake.OperationRequest(
                Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesQueryDocument.Instance.Hash.Value,
                "GetInventoryQuantities",
                Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesQueryDocument.Instance,
                variables,
                null,
                global::StrawberryShake.RequestStrategy.Default);
            return operation;
        }

        /// <summary>
        /// Unlike the optional cursor in the other queries, this argument is required, so null is
        /// rejected instead of passed through. The exception names the parameter value, not
        /// inventoryItemId.
        /// </summary>
        private object? FormatInventoryItemId(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            // Any non-null string is passed to the ID formatter, including an empty one.
            return _iDFormatter.Format(value);
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Uses the supplied dictionary as it is; the null check in FormatInventoryItemId does
            // not apply on this path.
            return CreateRequest(variables);
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Singleton document for GetLocalizeLanguages; the private constructor keeps Instance as the
    /// sole instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetLocalizeLanguagesQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Hash literal kept separately from Body, so changing one does not update the other.
        /// GetLocalizeLanguagesQuery sends Hash.Value with each request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "6399c3dda4c222c0998c3b97041c2ef2");

        /// <inheritdoc />
        private GetLocalizeLanguagesQueryDocument()
        {
        }

        /// <summary>
        /// Identifies this document as a query.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind =>
            global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Operation text as UTF-8 bytes, rebuilt into a new array on every read.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                113,
                117,
                101,
                114,
                121,
                32,
                71,
                101,
                116,
                76,
                111,
                99,
                97,
                108,
                105,
                122,
                101,
                76,
                97,
                110,
                103,
                117,
                97,
                103,
                101,
                115,
                32,
                123,
                32,
                115,
                104,
                111,
                112,
                76,
                111,
                99,
                97,
                108,
                101,
                115,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                108,
                111,
                99,
                97,
                108,
                101,
                32,
                112,
                114,
                105,
                109,
                97,
                114,
                121,
                32,
                125,
                32,
                125
            };

        /// <inheritdoc />
        public override global::System.String ToString()
        {
            // Decodes a fresh copy of Body into a string with UTF-8.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        /// <summary>
        /// Created when the type initializes and used by every GetLocalizeLanguagesQuery request.
        /// </summary>
        public static Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesQueryDocument Instance { get; } =
            new Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesQueryDocument();
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Client for GetLocalizeLanguages. This operation takes no arguments, so the class holds no
    /// formatters and its requests carry no variables.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetLocalizeLanguagesQuery
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor for IGetLocalizeLanguagesResult, shared by each copy that With creates.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult> _operationExecutor;
        /// <summary>
        /// Callbacks ExecuteAsync applies to each request in insertion order; the list is empty for
        /// an instance built by the public constructor.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// Takes only the executor, since there are no scalars to resolve, and rejects null with
        /// ArgumentNullException.
        /// </summary>
        public GetLocalizeLanguagesQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));

        }

        /// <summary>
        /// Used only by With to pair the shared executor with an extended callback array.
        /// </summary>
        private GetLocalizeLanguagesQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult);

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            // Returns a new query with one more callback; the current instance's callbacks stay as
            // they were.
            return new Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesQuery(_operationExecutor, _configure.Add(configure));
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesQuery WithRequestUri(global::System.Uri requestUri)
        {
            // The URI is written into context data only when the callback runs inside
            // ExecuteAsync. A later call in the chain overwrites an earlier one.
            return With(r =>
            {
                r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri;
            });
        }

        /// <inheritdoc />
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Puts the caller's HttpClient into each request's context data by reference; the
            // query never disposes it.
            return With(r =>
            {
                r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient;
            });
        }

        /// <inheritdoc />
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult>> ExecuteAsync(

            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Each call creates its own argument-free request, so mutations made by callbacks stay
            // confined to it.
            var request = CreateRequest();

            // Runs the configured callbacks in order; an exception in any of them ends the call
            // before sending.
            foreach (var configure in _configure)
            {
                configure(request);
            }

            // Forwards the cancellation token and does not resume on the captured context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult>> Watch(

            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Builds the same variable-free request and passes the optional strategy to the
            // executor's Watch unchanged.
            var request = CreateRequest();

            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Delegates to the dictionary overload with null, since there are no arguments to format.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            )
        {
            return CreateRequest(null);
        }

        /// <summary>
        /// The variables parameter is never read here; the request always carries null in the
        /// variables position.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
        {
            // Combines the GetLocalizeLanguages document, its hash value and the operation name,
            // passes null for both variables and the fifth argument, and uses the default
            // strategy.
            var operation = new global::StrawberryShake.OperationRequest(
                Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesQueryDocument.Instance.Hash.Value,
                "GetLocalizeLanguages",
                Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesQueryDocument.Instance,
                null,
                null,
                global::StrawberryShake.RequestStrategy.Default);
            return operation;
        }

        /// <inheritdoc />
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Ignores the supplied dictionary and builds the argument-free request, so any
            // variables given here are dropped.
            return CreateRequest();
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Singleton document for GetLocations, reachable only through Instance because the constructor
    /// is private.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetLocationsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Fixed hash literal stored next to Body but not computed from it, so edits to Body do not
        /// change it.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "587cd875a5f9e05d90cc4c917d4c67f8");

        /// <inheritdoc />
        private GetLocationsQueryDocument()
        {
        }

        /// <summary>
        /// Declares the GetLocations document a query.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind =>
            global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// UTF-8 encoded operation text. A new array is allocated on each access, so every caller
        /// gets its own copy.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                113,
                117,
                101,
                114,
                121,
                32,
                71,
                101,
                116,
                76,
                111,
                99,
                97,
                116,
                105,
                111,
                110,
                115,
                40,
                36,
                110,
                117,
                109,
                58,
                32,
                73,
                110,
                116,
                33,
                44,
                32,
                36,
                99,
                117,
                114,
                115,
                111,
                114,
                58,
                32,
                83,
                116,
                114,
                105,
                110,
                103,
                41,
                32,
                123,
                32,
                108,
                111,
                99,
                97,
                116,
                105,
                111,
                110,
                115,
                40,
                102,
                105,
                114,
                115,
                116,
                58,
                32,
                36,
                110,
                117,
                109,
                44,
                32,
                97,
                102,
                116,
                101,
                114,
                58,
                32,
                36,
                99,
                117,
                114,
                115,
                111,
                114,
                41,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                101,
                100,
                103,
                101,
                115,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                110,
                111,
                100,
                101,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                105,
                100,
                32,
                110,
                97,
                109,
                101,
                32,
                125,
                32,
                125,
                32,
                112,
                97,
                103,
                101,
                73,
                110,
                102,
                111,
                32,
                123,
                32,
                95,
                95,
                116,
                121,
                112,
                101,
                110,
                97,
                109,
                101,
                32,
                104,
                97,
                115,
                78,
                101,
                120,
                116,
                80,
                97,
                103,
                101,
                32,
                101,
                110,
                100,
                67,
                117,
                114,
                115,
                111,
                114,
                32,
                125,
                32,
                125,
                32,
                125
            };

        /// <inheritdoc />
        public override global::System.String ToString()
        {
            // Returns Body decoded as UTF-8, rebuilding the byte array on each call.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        /// <summary>
        /// Created once at type initialization; it is the only GetLocationsQueryDocument object.
        /// </summary>
        public static Renraro.ShopifyConnector.ShopifyApiClient.GetLocationsQueryDocument Instance { get; } =
            new Renraro.ShopifyConnector.ShopifyApiClient.GetLocationsQueryDocument();
    }
}
