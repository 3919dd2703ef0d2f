/*
 * Builds and sends GraphQL query requests through StrawberryShake. Each document class holds one
 * query's text as UTF-8 bytes, a hash and the Query kind, and exposes one shared instance. Each
 * query class turns typed method arguments into a variables dictionary, wraps it in an
 * OperationRequest that points at a document and its hash, and passes it to an injected operation
 * executor. Formatters for the scalar names Int, String and ID are looked up once in each public
 * constructor and reused for every request. Query objects never change after construction: With,
 * WithRequestUri and WithHttpClient return a new instance with one more callback, and ExecuteAsync
 * runs those callbacks on each fresh request, in the order they were added, before executing it.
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
    /// Describes one query operation as fixed body bytes, a hash and the Query kind. The
    /// constructor is private, so the static Instance is the only object of this type, and every
    /// request GetProductsQuery builds points at that same object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetProductsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// GetProductsQuery.CreateRequest passes Hash.Value as the OperationRequest id, so this
        /// string names the operation alongside the document itself; the first argument labels the
        /// hash algorithm.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "c22f806f1d8453dd164389161e20982a");

        /// <summary>
        /// Private so that no second document object can exist beside Instance.
        /// </summary>
        private GetProductsQueryDocument()
        {
        }

        /// <summary>
        /// Fixed per type rather than stored per object; it marks the operation as a query, not a
        /// mutation or subscription.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// The expression body allocates a new byte array on every read of Body, so each caller
        /// gets its own buffer wrapped in a read-only span; ToString also reads Body.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74,
            0x73, 0x28, 0x24, 0x6e, 0x75, 0x6d, 0x3a, 0x20, 0x49, 0x6e, 0x74, 0x21, 0x2c, 0x20, 0x24, 0x63,
            0x75, 0x72, 0x73, 0x6f, 0x72, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67, 0x29, 0x20, 0x7b,
            0x20, 0x70, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x73, 0x28, 0x66, 0x69, 0x72, 0x73, 0x74, 0x3a,
            0x20, 0x24, 0x6e, 0x75, 0x6d, 0x2c, 0x20, 0x61, 0x66, 0x74, 0x65, 0x72, 0x3a, 0x20, 0x24, 0x63,
            0x75, 0x72, 0x73, 0x6f, 0x72, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e,
            0x61, 0x6d, 0x65, 0x20, 0x65, 0x64, 0x67, 0x65, 0x73, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79,
            0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x6e, 0x6f, 0x64, 0x65, 0x20, 0x7b, 0x20, 0x5f, 0x5f,
            0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x69, 0x64, 0x20, 0x6d, 0x65, 0x74, 0x61,
            0x66, 0x69, 0x65, 0x6c, 0x64, 0x73, 0x28, 0x66, 0x69, 0x72, 0x73, 0x74, 0x3a, 0x20, 0x31, 0x30,
            0x2c, 0x20, 0x6b, 0x65, 0x79, 0x73, 0x3a, 0x20, 0x22, 0x52, 0x65, 0x6e, 0x72, 0x61, 0x72, 0x6f,
            0x2d, 0x41, 0x70, 0x70, 0x2d, 0x44, 0x61, 0x74, 0x61, 0x2e, 0x49, 0x74, 0x65, 0x6d, 0x49, 0x64,
            0x22, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20,
            0x6e, 0x6f, 0x64, 0x65, 0x73, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61,
            0x6d, 0x65, 0x20, 0x69, 0x64, 0x20, 0x6b, 0x65, 0x79, 0x20, 0x76, 0x61, 0x6c, 0x75, 0x65, 0x20,
            0x7d, 0x20, 0x7d, 0x20, 0x73, 0x74, 0x61, 0x74, 0x75, 0x73, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x70,
            0x61, 0x67, 0x65, 0x49, 0x6e, 0x66, 0x6f, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65,
            0x6e, 0x61, 0x6d, 0x65, 0x20, 0x68, 0x61, 0x73, 0x4e, 0x65, 0x78, 0x74, 0x50, 0x61, 0x67, 0x65,
            0x20, 0x65, 0x6e, 0x64, 0x43, 0x75, 0x72, 0x73, 0x6f, 0x72, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d
        };

        /// <summary>
        /// Decodes Body as UTF-8, so the returned text matches the byte array exactly; each call
        /// allocates both a new array and a new string.
        /// </summary>
        public override string ToString()
            => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once, when the type is first initialized, and shared by every request that
        /// refers to this document.
        /// </summary>
        public static GetProductsQueryDocument Instance { get; } = new GetProductsQueryDocument();
    }

    /// <summary>
    /// Sends one query with two variables, num and cursor. ExecuteAsync formats the arguments,
    /// applies the stored callbacks to the new request and then awaits the executor. Instances are
    /// immutable, so one can be shared, and With derives configured copies without affecting the
    /// original.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetProductsQuery
        : IGetProductsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Receives every request this class builds; its type fixes the result shape as
        /// IGetProductsResult. The public constructor rejects null.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IGetProductsResult> _operationExecutor;
        /// <summary>
        /// Resolved under the scalar name "Int"; only FormatNum uses it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;
        /// <summary>
        /// Resolved under the scalar name "String"; only FormatCursor uses it, and it skips the
        /// formatter when the cursor is null.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Callbacks applied in order to each request in ExecuteAsync. The array starts empty, and
        /// ImmutableArray.Add returns a new array, so With never changes the list of an existing
        /// instance.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// A null operationExecutor throws ArgumentNullException. The resolver is used only here,
        /// to look up the two formatters, and is not kept.
        /// </summary>
        public GetProductsQuery(
            global::StrawberryShake.IOperationExecutor<IGetProductsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");

            _stringFormatter = serializerResolver.GetInputValueFormatter("String");

        }

        /// <summary>
        /// Copy constructor used only by With. It takes the formatters that were already resolved,
        /// so derived instances skip the resolver lookups, and it checks nothing for null because
        /// every value comes from an existing instance. The parameters list stringFormatter before
        /// intFormatter, and both have the same type, so an argument-order slip in With would
        /// compile and silently swap them.
        /// </summary>
        private GetProductsQuery(
            global::StrawberryShake.IOperationExecutor<IGetProductsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter intFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _intFormatter = intFormatter;

        }

        /// <summary>
        /// Explicit interface member that reports the result type this factory's requests produce,
        /// for code that works through IOperationRequestFactory rather than this class.
        /// </summary>
        Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(IGetProductsResult);

        /// <summary>
        /// Returns a new query that shares this one's executor and formatters but has configure
        /// appended, and leaves this instance unchanged. For example,
        /// q.WithRequestUri(u).WithHttpClient(c) yields a copy with two callbacks, the URI one
        /// first.
        /// </summary>
        public IGetProductsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new GetProductsQuery(_operationExecutor, _configure.Add(configure), _stringFormatter, _intFormatter);
        }

        public IGetProductsQuery WithRequestUri(global::System.Uri requestUri)
        {
            // The lambda captures requestUri and writes it into the request's ContextData under
            // the HttpConnection.RequestUri key each time a request runs. Callbacks run in the
            // order they were added, so a later one that writes the same key wins.
            return With(r => r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri);
        }

        public IGetProductsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Stores the given HttpClient in ContextData under the HttpConnection.HttpClient key,
            // with the same last-writer-wins ordering as WithRequestUri.
            return With(r => r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient);
        }

        /// <summary>
        /// Builds a fresh request on every call, so the callbacks see and change only that request.
        /// The cancellation token goes straight to the executor, and ConfigureAwait(false) keeps
        /// the continuation off the caller's synchronization context.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetProductsResult>> ExecuteAsync(int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(num, cursor);
            // Callbacks run before execution, in the order With was called; an exception thrown by
            // one leaves ExecuteAsync before the executor is reached.
            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the request the same way as ExecuteAsync and returns the executor's observable;
        /// strategy defaults to null and is passed on unchanged.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetProductsResult>> Watch(int num, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest(num, cursor);
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Collects the variables in a new dictionary whose keys are the variable names sent with
        /// the request. Dictionary.Add throws on a duplicate key, so each name can appear only
        /// once.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(int num, string cursor)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("num", FormatNum(num));

            // A null cursor is stored as a null value rather than left out, so both keys are
            // always present; for example, num 50 with cursor null gives { num: formatted 50,
            // cursor: null }.
            variables.Add("cursor", FormatCursor(cursor));

            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by the typed overload and the IOperationRequestFactory.Create path, so both build
        /// identical requests from the same variables. files is null, so nothing is uploaded, and
        /// RequestStrategy.Default is used.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: GetProductsQueryDocument.Instance.Hash.Value,
                name: "GetProducts",
                document: GetProductsQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// An int can never be null, so no check is needed; the formatter's output is what goes
        /// into the variables.
        /// </summary>
        private object? FormatNum(int value)
            => _intFormatter.Format(value);

        /// <summary>
        /// Returns null as it is without calling the formatter; any other string, including an
        /// empty one, is formatted.
        /// </summary>
        private object? FormatCursor(string? value)
        => value == null ? value : _stringFormatter.Format(value);

        /// <summary>
        /// Lets code that works through IOperationRequestFactory rebuild a request from a variables
        /// dictionary that is already formatted, bypassing the Format helpers and the With
        /// callbacks.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }

    /// <summary>
    /// Follows the GetProductsQuery pattern with an extra id variable. Each request carries id, num
    /// and cursor, where id is required and cursor may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetProductVariantsQuery
        : IGetProductVariantsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetProductVariantsResult> _operationExecutor;
        /// <summary>
        /// Resolved under the scalar name "ID"; only FormatId uses it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Per-instance callback list with the same copy-on-With behaviour as GetProductsQuery.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// Looks up three formatters by scalar name (ID, Int and String) and throws
        /// ArgumentNullException only for a null executor.
        /// </summary>
        public GetProductVariantsQuery(
            global::StrawberryShake.IOperationExecutor<IGetProductVariantsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");

            _intFormatter = serializerResolver.GetInputValueFormatter("Int");

            _stringFormatter = serializerResolver.GetInputValueFormatter("String");

        }

        /// <summary>
        /// Parameter order here is string, ID, Int, which differs from the field order. With must
        /// pass the formatters in exactly this order because all three share one type.
        /// </summary>
        private GetProductVariantsQuery(
            global::StrawberryShake.IOperationExecutor<IGetProductVariantsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter intFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _iDFormatter = iDFormatter;
            _intFormatter = intFormatter;

        }

        /// <summary>
        /// Reports IGetProductVariantsResult as the result type for code that works through
        /// IOperationRequestFactory.
        /// </summary>
        Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(IGetProductVariantsResult);

        /// <summary>
        /// Appends configure to a copy and returns it, leaving this instance unchanged.
        /// </summary>
        public IGetProductVariantsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new GetProductVariantsQuery(_operationExecutor, _configure.Add(configure), _stringFormatter, _iDFormatter, _intFormatter);
        }

        public IGetProductVariantsQuery WithRequestUri(global::System.Uri requestUri)
        {
            // Sets the request URI in ContextData each time a request from the returned copy runs.
            return With(r => r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri);
        }

        public IGetProductVariantsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Sets the HttpClient in ContextData each time a request from the returned copy runs.
            return With(r => r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient);
        }

        /// <summary>
        /// Argument order is id, num, cursor. A null id makes FormatId throw ArgumentNullException
        /// while the request is being built, so no callback runs and the executor is never called.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetProductVariantsResult>> ExecuteAsync(string id, int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(id, num, cursor);
            // Runs the callbacks on this request only, in the order With added them.
            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Formats id, num and cursor as ExecuteAsync does, so a null id throws here too, before
        /// any observable is returned.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetProductVariantsResult>> Watch(string id, int num, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest(id, num, cursor);
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Variables are added in the order id, num, cursor; an exception from FormatId stops the
        /// method before num and cursor are formatted.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(string id, int num, string cursor)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("id", FormatId(id));

            variables.Add("num", FormatNum(num));

            variables.Add("cursor", FormatCursor(cursor));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Uses the GetProductVariantsQueryDocument singleton for both the id (its hash value)
            // and the document, under the operation name GetProductVariants.
            return new global::StrawberryShake.OperationRequest(
                id: GetProductVariantsQueryDocument.Instance.Hash.Value,
                name: "GetProductVariants",
                document: GetProductVariantsQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// The id is required, so null is rejected before formatting rather than sent as a null
        /// variable.
        /// </summary>
        private object? FormatId(string value)
        {
            if (value is null) throw new global::System.ArgumentNullException("value");
            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Formats the page-size argument with the Int formatter and no null check.
        /// </summary>
        private object? FormatNum(int value)
            => _intFormatter.Format(value);

        /// <summary>
        /// Same null passthrough as GetProductsQuery: a null cursor becomes a null variable value.
        /// </summary>
        private object? FormatCursor(string? value)
        => value == null ? value : _stringFormatter.Format(value);

        /// <summary>
        /// Builds a request straight from variables that are already formatted, skipping FormatId's
        /// null check.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }

    /// <summary>
    /// Same structure as GetProductsQueryDocument: a private constructor, one static Instance,
    /// fixed body bytes, a hash and the Query kind; GetSalesChannelsQuery refers to it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetSalesChannelsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Its value becomes the request id in GetSalesChannelsQuery.CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "fb36561909a9b7cd55bf4c9259141f73");

        private GetSalesChannelsQueryDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Allocates a new array on every read, like the other documents; ToString decodes these
        /// bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x53, 0x61, 0x6c, 0x65, 0x73, 0x43, 0x68,
            0x61, 0x6e, 0x6e, 0x65, 0x6c, 0x73, 0x28, 0x24, 0x6e, 0x75, 0x6d, 0x3a, 0x20, 0x49, 0x6e, 0x74,
            0x21, 0x2c, 0x20, 0x24, 0x63, 0x75, 0x72, 0x73, 0x6f, 0x72, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69,
            0x6e, 0x67, 0x29, 0x20, 0x7b, 0x20, 0x70, 0x75, 0x62, 0x6c, 0x69, 0x63, 0x61, 0x74, 0x69, 0x6f,
            0x6e, 0x73, 0x28, 0x66, 0x69, 0x72, 0x73, 0x74, 0x3a, 0x20, 0x24, 0x6e, 0x75, 0x6d, 0x2c, 0x20,
            0x61, 0x66, 0x74, 0x65, 0x72, 0x3a, 0x20, 0x24, 0x63, 0x75, 0x72, 0x73, 0x6f, 0x72, 0x29, 0x20,
            0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x65, 0x64, 0x67,
            0x65, 0x73, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20,
            0x63, 0x75, 0x72, 0x73, 0x6f, 0x72, 0x20, 0x6e, 0x6f, 0x64, 0x65, 0x20, 0x7b, 0x20, 0x5f, 0x5f,
            0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x69, 0x64, 0x20, 0x6e, 0x61, 0x6d, 0x65,
            0x20, 0x7d, 0x20, 0x7d, 0x20, 0x70, 0x61, 0x67, 0x65, 0x49, 0x6e, 0x66, 0x6f, 0x20, 0x7b, 0x20,
            0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x68, 0x61, 0x73, 0x4e, 0x65,
            0x78, 0x74, 0x50, 0x61, 0x67, 0x65, 0x20, 0x65, 0x6e, 0x64, 0x43, 0x75, 0x72, 0x73, 0x6f, 0x72,
            0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d
        };

        /// <summary>
        /// Returns Body decoded as UTF-8, allocating a new array and a new string on each call.
        /// </summary>
        public override string ToString()
            => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// The only instance, shared by every request that GetSalesChannelsQuery builds.
        /// </summary>
        public static GetSalesChannelsQueryDocument Instance { get; } = new GetSalesChannelsQueryDocument();
    }

    /// <summary>
    /// Same pattern and variables as GetProductsQuery (num, and a cursor that may be null), but it
    /// uses GetSalesChannelsQueryDocument and expects IGetSalesChannelsResult.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetSalesChannelsQuery
        : IGetSalesChannelsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Receives every request this class builds; a null executor is rejected in the public
        /// constructor.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IGetSalesChannelsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Starts empty; each With produces a new array, so instances never share changes to their
        /// callbacks.
        /// </summary>
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// Resolves the Int and String formatters once; the resolver is not kept.
        /// </summary>
        public GetSalesChannelsQuery(
            global::StrawberryShake.IOperationExecutor<IGetSalesChannelsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");

            _stringFormatter = serializerResolver.GetInputValueFormatter("String");

        }

        /// <summary>
        /// Copy constructor for With; its parameter order, string before int, must match the call
        /// in With because both formatters share one type.
        /// </summary>
        private GetSalesChannelsQuery(
            global::StrawberryShake.IOperationExecutor<IGetSalesChannelsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter intFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _intFormatter = intFormatter;

        }

        /// <summary>
        /// Reports IGetSalesChannelsResult as the result type for code that works through
        /// IOperationRequestFactory.
        /// </summary>
        Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(IGetSalesChannelsResult);

        /// <summary>
        /// Returns a configured copy; chained calls add callbacks that run in call order.
        /// </summary>
        public IGetSalesChannelsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new GetSalesChannelsQuery(_operationExecutor, _configure.Add(configure), _stringFormatter, _intFormatter);
        }

        public IGetSalesChannelsQuery WithRequestUri(global::System.Uri requestUri)
        {
            // Writes requestUri into ContextData under the HttpConnection.RequestUri key on each
            // run.
            return With(r => r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri);
        }

        public IGetSalesChannelsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            // Writes httpClient into ContextData under the HttpConnection.HttpClient key on each
            // run.
            return With(r => r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient);
        }

        /// <summary>
        /// Builds a new request, runs the callbacks on it in order, then awaits the executor with
        /// the caller's cancellation token.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetSalesChannelsResult>> ExecuteAsync(int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(num, cursor);
            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Passes the freshly built request and the optional strategy to the executor's Watch.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetSalesChannelsResult>> Watch(int num, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest(num, cursor);
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Formats num and cursor into a new dictionary; a null cursor is kept as a null value
        /// under its key.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(int num, string cursor)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("num", FormatNum(num));

            variables.Add("cursor", FormatCursor(cursor));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Names the operation GetSalesChannels and uses the document singleton's hash value as
            // the id.
            return new global::StrawberryShake.OperationRequest(
                id: GetSalesChannelsQueryDocument.Instance.Hash.Value,
                name: "GetSalesChannels",
                document: GetSalesChannelsQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatNum(int value)
            => _intFormatter.Format(value);

        /// <summary>
        /// Null is passed through without formatting; any other string goes through the String
        /// formatter.
        /// </summary>
        private object? FormatCursor(string? value)
        => value == null ? value : _stringFormatter.Format(value);

        /// <summary>
        /// Rebuilds a request from variables that are already formatted, skipping the Format
        /// helpers.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }

    /// <summary>
    /// Same structure as the other documents: one static Instance, fixed body bytes, a hash and the
    /// Query kind, used by GetTranslatableResourcesQuery.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// GetTranslatableResourcesQuery.CreateRequest uses Hash.Value as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "35191674491ca717a9b4cfc68fc6ba77");

        private GetTranslatableResourcesQueryDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Returns a new array on every read; ToString decodes it as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x54, 0x72, 0x61, 0x6e, 0x73, 0x6c, 0x61,
            0x74, 0x61, 0x62, 0x6c, 0x65, 0x52, 0x65, 0x73, 0x6f, 0x75, 0x72, 0x63, 0x65, 0x73, 0x28, 0x24,
            0x72, 0x65, 0x73, 0x6f, 0x75, 0x72, 0x63, 0x65, 0x49, 0x64, 0x3a, 0x20, 0x49, 0x44, 0x21, 0x2c,
            0x20, 0x24, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e, 0x67,
            0x21, 0x29, 0x20, 0x7b, 0x20, 0x74, 0x72, 0x61, 0x6e, 0x73, 0x6c, 0x61, 0x74, 0x61, 0x62, 0x6c,
            0x65, 0x52, 0x65, 0x73, 0x6f, 0x75, 0x72, 0x63, 0x65, 0x28, 0x72, 0x65, 0x73, 0x6f, 0x75, 0x72,
            0x63, 0x65, 0x49, 0x64, 0x3a, 0x20, 0x24, 0x72, 0x65, 0x73, 0x6f, 0x75, 0x72, 0x63, 0x65, 0x49,
            0x64, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20,
            0x72, 0x65, 0x73, 0x6f, 0x75, 0x72, 0x63, 0x65, 0x49, 0x64, 0x20, 0x74, 0x72, 0x61, 0x6e, 0x73,
            0x6c, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x73, 0x28, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65, 0x3a, 0x20,
            0x24, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70,
            0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x6b, 0x65, 0x79, 0x20, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x65,
            0x20, 0x76, 0x61, 0x6c, 0x75, 0x65, 0x20, 0x6f, 0x75, 0x74, 0x64, 0x61, 0x74, 0x65, 0x64, 0x20,
            0x7d, 0x20, 0x7d, 0x20, 0x7d
        };

        /// <summary>
        /// Decodes Body as UTF-8, allocating on every call.
        /// </summary>
        public override string ToString()
            => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Shared singleton; the private constructor prevents any other instance.
        /// </summary>
        public static GetTranslatableResourcesQueryDocument Instance { get; } = new GetTranslatableResourcesQueryDocument();
    }

    /// <summary>
    /// Takes two string arguments, resourceId and locale, and both are required: a null for either
    /// throws ArgumentNullException while the request is built. It has no paging variables, unlike
    /// the other query classes here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesQuery
        : IGetTranslatableResourcesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<IGetTranslatableResourcesResult> _operationExecutor;
        /// <summary>
        /// Resolved under the scalar name "ID"; only FormatResourceId uses it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        /// <summary>
        /// Resolved under the scalar name "String"; only FormatLocale uses it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        /// <summary>
        /// Looks up the ID and String formatters once; only a null executor is checked.
        /// </summary>
        public GetTranslatableResourcesQuery(
            global::StrawberryShake.IOperationExecutor<IGetTranslatableResourcesResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");

            _stringFormatter = serializerResolver.GetInputValueFormatter("String");

        }

        /// <summary>
        /// Copy constructor for With; its parameter order, string before ID, must match the call in
        /// With since both formatters have the same type.
        /// </summary>
        private GetTranslatableResourcesQuery(
            global::StrawberryShake.IOperationExecutor<IGetTranslatableResourcesResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stringFormatter = stringFormatter;
            _iDFormatter = iDFormatter;

        }

        /// <summary>
        /// Reports IGetTranslatableResourcesResult as the result type for code that works through
        /// IOperationRequestFactory.
        /// </summary>
        Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } = typeof(IGetTranslatableResourcesResult);

        /// <summary>
        /// Returns a copy with configure appended; this instance is unchanged.
        /// </summary>
        public IGetTranslatableResourcesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new GetTranslatableResourcesQuery(_operationExecutor, _configure.Add(configure), _stringFormatter, _iDFormatter);
        }

        public IGetTranslatableResourcesQuery WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.RequestUri] = requestUri);
        }

        public IGetTranslatableResourcesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData[global::StrawberryShake.Transport.Http.HttpConnection.HttpClient] = httpClient);
        }

        /// <summary>
        /// Formats both arguments first, so a null resourceId or locale throws before any callback
        /// runs or the executor is called.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetTranslatableResourcesResult>> ExecuteAsync(string resourceId, string locale, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(resourceId, locale);
            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the request the same way, so null arguments throw here as well, before the
        /// executor's Watch is reached.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IGetTranslatableResourcesResult>> Watch(string resourceId, string locale, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest(resourceId, locale);
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Adds resourceId before locale, so a null resourceId fails first even when locale is also
        /// null.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(string resourceId, string locale)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("resourceId", FormatResourceId(resourceId));

            variables.Add("locale", FormatLocale(locale));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Names the operation GetTranslatableResources and uses the document singleton for
            // both the id and the document.
            return new global::StrawberryShake.OperationRequest(
                id: GetTranslatableResourcesQueryDocument.Instance.Hash.Value,
                name: "GetTranslatableResources",
                document: GetTranslatableResourcesQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Null is rejected because the resource id is required; any other string is formatted as
        /// an ID scalar.
        /// </summary>
        private object? FormatResourceId(string value)
        {
            if (value is null) throw new global::System.ArgumentNullException("value");
            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Unlike the cursor helpers in the other classes, this one rejects null rather than
        /// passing it through, because the locale is required.
        /// </summary>
        private object? FormatLocale(string value)
        {
            if (value is null) throw new global::System.ArgumentNullException("value");
            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Creates a request from variables that are already formatted, without the null checks of
        /// the Format helpers.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
