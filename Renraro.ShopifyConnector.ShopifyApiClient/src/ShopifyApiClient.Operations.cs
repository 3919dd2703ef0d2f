/*
 * Sends GraphQL operations through StrawberryShake. Each document class exposes one shared
 * Instance that carries the operation kind, a hash and the operation text as UTF-8 bytes. Each
 * operation class turns typed arguments into a request built from its document. ExecuteAsync
 * formats every argument with a formatter obtained from the serializer resolver and collects the
 * results in a variables dictionary. It wraps that dictionary in an OperationRequest whose id is
 * the document hash, runs the queued configuration actions on the request in order, and passes it
 * to the injected executor. Configuration never changes an existing operation: With and its
 * helpers return a new operation that carries a longer action list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Serialization;

#pragma warning disable 1591

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Operation for the DeleteProduct mutation. It holds an executor, one formatter for the input
    /// object and an ordered list of request tweaks, and it builds a fresh OperationRequest on
    /// every ExecuteAsync or Watch call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductMutation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductMutation
    {
            /// <summary>
            /// Executor that sends requests and yields typed results. The public constructor
            /// rejects null, so the later calls never use a missing executor.
            /// </summary>
            private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult> _operationExecutor;
            /// <summary>
            /// Formatter resolved by the GraphQL input type name ProductDeleteInput. It converts
            /// the typed input object into the value stored under the input variable.
            /// </summary>
            private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productDeleteInputFormatter;
            /// <summary>
            /// Actions applied, in the order they were added, to every request that ExecuteAsync
            /// builds. The list starts empty, so an operation made by the public constructor sends
            /// its requests unmodified.
            /// </summary>
            private readonly global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
                global::System.Collections.Immutable.ImmutableArray<
                    global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        /// <summary>
        /// Public constructor that receives the executor and resolver as dependencies. It resolves
        /// the formatter once here instead of on every call.
        /// </summary>
        public DeleteProductMutation(
                global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            // Fails immediately with ArgumentNullException when no executor is supplied.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException("operationExecutor");
            // The lookup is keyed by the GraphQL type name, so this string must match the input
            // type name used by the operation.
            _productDeleteInputFormatter = serializerResolver.GetInputValueFormatter("ProductDeleteInput");
        }

        /// <summary>
        /// Private copy constructor used only by With. It receives the already resolved formatter
        /// and the extended action list, so neither the formatter lookup nor the null check runs
        /// again.
        /// </summary>
        private DeleteProductMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult> operationExecutor,
                        global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> configure,
                    global::StrawberryShake.Serialization.IInputValueFormatter productDeleteInputFormatter
        )
        {
            _operationExecutor = operationExecutor;
                    // ImmutableArray is a value that cannot be modified, so the operation this
                    // copy came from keeps its own shorter list.
                    _configure = configure;
            _productDeleteInputFormatter = productDeleteInputFormatter;
        }

        /// <summary>
        /// Explicit IOperationRequestFactory member that reports the result interface produced by
        /// requests from this operation.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult);

        /// <summary>
        /// Returns a new operation whose action list is this one's list plus configure at the end.
        /// ImmutableArray.Add returns a new array, so this instance is unchanged. For example,
        /// op.WithRequestUri(u).WithHttpClient(c) yields an operation with two actions, run URI
        /// first and client second, while op itself still has none.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure) =>
            new DeleteProductMutation(_operationExecutor, _configure.Add(configure), _productDeleteInputFormatter);

        /// <summary>
        /// Queues an action that stores the URI in the request's ContextData under a fixed key
        /// string. Anything that reads the URI from ContextData has to use exactly the same key.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductMutation WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        /// <summary>
        /// Same pattern, for a specific HttpClient. If two queued actions set the same key, the
        /// later one wins, because the actions run in order and the indexer overwrites the earlier
        /// value.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// Builds, configures and sends one request. Because the method is async, an
        /// ArgumentNullException from formatting a null input is stored in the returned task
        /// instead of being thrown at the call site.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput input, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Formatting happens first, so a null input fails before any configure action runs or
            // anything reaches the executor.
            var request = CreateRequest(input);

            // The actions run after the request is fully built. They can therefore override
            // anything in it, including ContextData entries written by earlier actions.
            foreach (var configure in _configure)
            {
                configure(request);
            }

            // ConfigureAwait(false) lets the continuation resume without the caller's
            // synchronization context. The executor's result is returned as is.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the same request as ExecuteAsync and returns the executor's observable. The
        /// strategy stays null unless the caller passes one. This method is not async, so a null
        /// input throws right here at the call.
        /// </summary>
        public System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput input,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>)
        )
        {
            var request = CreateRequest(input);

            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Typed overload. It formats the single argument into a one-entry dictionary keyed input,
        /// then delegates to the dictionary overload.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The key is sent as the GraphQL variable name, so it has to match a variable that the
            // operation's document declares.
            variables.Add("input", FormatInput(input));
            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by the typed path and by IOperationRequestFactory.Create. It treats the variables
        /// as already formatted and checks nothing itself.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables
            )
        {
            // The document hash value is used as the request id and the operation name is passed
            // as name. Files is null because no upload variables are involved, and every request
            // from this class references the same shared document Instance.
            return new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductMutationDocument.Instance.Hash.Value,
                name: "DeleteProduct",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default
            );
        }
        
        /// <summary>
        /// Rejects null, then returns whatever the ProductDeleteInput formatter produces for the
        /// object.
        /// </summary>
        private object? FormatInput(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException("value");
            }
        
            return _productDeleteInputFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from a variables dictionary the caller has already formatted. It
        /// bypasses the Format null checks and the queued With actions, which are applied only by
        /// ExecuteAsync.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Holds the text and identity of the DeleteProductVariantsBulk mutation.
    /// DeleteProductVariantsBulkMutation reads it only through the static Instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductVariantsBulkMutationDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The constructor is private, so the static Instance is the only object of this type.
        /// </summary>
        private DeleteProductVariantsBulkMutationDocument()
        {
        }

        /// <summary>
        /// Marks the document as a mutation rather than a query.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Pairs an algorithm label with a fixed hash value. The operation class sends Value as the
        /// request id on every request, and nothing here recomputes it from Body.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "db745d9e5de413906341e002fe19e774");

        /// <summary>
        /// Operation text stored as UTF-8 bytes and exposed as a read-only span, so callers cannot
        /// change the bytes the document sends.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{
            109,117,116,97,116,105,111,110,32,68,101,108,101,116,101,80,114,111,100,117,99,116,86,97,114,105,97,110,
            116,115,66,117,108,107,40,36,112,114,111,100,117,99,116,73,100,58,32,73,68,33,44,32,36,118,97,114,105,97,110,
            116,115,73,100,115,58,32,91,73,68,33,93,33,41,32,123,32,112,114,111,100,117,99,116,86,97,114,105,97,110,116,
            115,66,117,108,107,68,101,108,101,116,101,40,112,114,111,100,117,99,116,73,100,58,32,36,112,114,111,100,117,99,
            116,73,100,44,32,118,97,114,105,97,110,116,115,73,100,115,58,32,36,118,97,114,105,97,110,116,115,73,100,115,
            41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,117,115,101,114,69,114,114,111,114,115,32,123,32,95,95,
            116,121,112,101,110,97,109,101,32,102,105,101,108,100,32,109,101,115,115,97,103,101,32,125,32,125,32,125
        };

                /// <summary>
                /// Decodes Body as UTF-8 to return the operation text as a string.
                /// </summary>
                public override string ToString() => System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// The one shared document, created at type initialization and used by every request that
        /// its operation builds.
        /// </summary>
        public static global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkMutationDocument Instance { get; } = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkMutationDocument();

    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Operation that deletes several variants of one product in a single call. It takes a product
    /// ID and a list of variant IDs, and both go through the ID formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductVariantsBulkMutation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkMutation
    {
            /// <summary>
            /// Executor typed to the bulk-delete result. The public constructor checks it for null.
            /// </summary>
            private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkResult> _operationExecutor;
            /// <summary>
            /// A single formatter, resolved for the ID type, serves both productId and every
            /// element of variantsIds.
            /// </summary>
            private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
            /// <summary>
            /// Ordered request tweaks, empty by default. With extends the list on a copy and never
            /// changes it in place.
            /// </summary>
            private readonly global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
                global::System.Collections.Immutable.ImmutableArray<
                    global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        /// <summary>
        /// Resolves the ID formatter once, when the operation is constructed.
        /// </summary>
        public DeleteProductVariantsBulkMutation(
                global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException("operationExecutor");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        /// <summary>
        /// Copy constructor used by With. It reuses the resolved formatter and takes the extended
        /// action list.
        /// </summary>
        private DeleteProductVariantsBulkMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkResult> operationExecutor,
                        global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> configure,
                    global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter
        )
        {
            _operationExecutor = operationExecutor;
                    _configure = configure;
            _iDFormatter = iDFormatter;
        }

        /// <summary>
        /// Reports IDeleteProductVariantsBulkResult as the result type to IOperationRequestFactory
        /// callers.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkResult);

        /// <summary>
        /// Chaining With(a).With(b) yields an operation that applies a and then b. Each
        /// intermediate operation keeps its own shorter list.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure) =>
            new DeleteProductVariantsBulkMutation(_operationExecutor, _configure.Add(configure), _iDFormatter);

        /// <summary>
        /// Queues an action that sets the request URI in ContextData for every later execution of
        /// the returned operation.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkMutation WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        /// <summary>
        /// Queues an action that places the given HttpClient in ContextData under its fixed key.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// Builds, configures and sends the request. A null productId, a null list or a null
        /// element in the list ends up as a faulted task, not as a synchronous throw.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkResult>> ExecuteAsync(global::System.String productId, global::System.Collections.Generic.IReadOnlyList<global::System.String> variantsIds, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // Both arguments are formatted before any configure action sees the request.
            var request = CreateRequest(productId, variantsIds);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            // Awaits the executor without capturing the caller's synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Non-async observable path. Invalid arguments throw here immediately, and the optional
        /// strategy is passed to the executor unchanged.
        /// </summary>
        public System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkResult>> Watch(global::System.String productId, global::System.Collections.Generic.IReadOnlyList<global::System.String> variantsIds,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>)
        )
        {
            var request = CreateRequest(productId, variantsIds);

            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Formats productId first and variantsIds second into a two-entry dictionary. A null
        /// productId throws before the list is examined.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.String productId, global::System.Collections.Generic.IReadOnlyList<global::System.String> variantsIds)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("variantsIds", FormatVariantsIds(variantsIds));
            return CreateRequest(variables);
        }

        /// <summary>
        /// Wraps already formatted variables into a request. IOperationRequestFactory.Create
        /// reaches this overload directly.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables
            )
        {
            // The id comes from this mutation's document hash, and every request references the
            // shared document Instance.
            return new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkMutationDocument.Instance.Hash.Value,
                name: "DeleteProductVariantsBulk",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default
            );
        }
        
        /// <summary>
        /// Rejects a null product ID, then formats it with the ID formatter.
        /// </summary>
        private object? FormatProductId(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException("value");
            }
        
            return _iDFormatter.Format(value);
        }
        
        /// <summary>
        /// Builds a new list of formatted IDs in the same order as the input. For example, ["a",
        /// "b"] becomes [Format("a"), Format("b")]. An empty input gives an empty list, which is
        /// still added as the variable.
        /// </summary>
        private object? FormatVariantsIds(global::System.Collections.Generic.IReadOnlyList<global::System.String> value)
        {
            // A null list is rejected before iteration begins.
            if (value is null)
            {
                throw new global::System.ArgumentNullException("value");
            }
        
            var list = new global::System.Collections.Generic.List<object?>();
            foreach (var value_elm in value)
            {
                // A single null element aborts the whole call with ArgumentNullException naming
                // value_elm. Any elements formatted before it are discarded along with the partial
                // list.
                if (value_elm is null)
                {
                    throw new global::System.ArgumentNullException("value_elm");
                }
        
                list.Add(_iDFormatter.Format(value_elm));
            }
            return list;
        }

        /// <summary>
        /// Creates a request from preformatted variables. It skips both the null checks and the
        /// queued configure actions.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Holds the text and identity of the DeleteTranslation mutation. DeleteTranslationMutation
    /// reads it through Instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteTranslationMutationDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The private constructor limits the type to its static Instance.
        /// </summary>
        private DeleteTranslationMutationDocument()
        {
        }

        /// <summary>
        /// Identifies this document as a mutation.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Fixed hash whose Value becomes the id of every DeleteTranslation request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "43fa51f0534021a4c75f0cec5e564e1e");

        /// <summary>
        /// Operation text as UTF-8 bytes, returned as a read-only span.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{
            109,117,116,97,116,105,111,110,32,68,101,108,101,116,101,84,114,97,110,115,108,97,116,105,111,110,40,36,
            114,101,115,111,117,114,99,101,73,100,58,32,73,68,33,44,32,36,116,114,97,110,115,108,97,116,105,111,110,75,
            101,121,58,32,83,116,114,105,110,103,33,44,32,36,108,111,99,97,108,101,58,32,83,116,114,105,110,103,33,41,32,
            123,32,116,114,97,110,115,108,97,116,105,111,110,115,82,101,109,111,118,101,40,114,101,115,111,117,114,99,
            101,73,100,58,32,36,114,101,115,111,117,114,99,101,73,100,44,32,116,114,97,110,115,108,97,116,105,111,110,
            75,101,121,115,58,32,91,32,36,116,114,97,110,115,108,97,116,105,111,110,75,101,121,32,93,44,32,108,111,99,97,
            108,101,115,58,32,91,32,36,108,111,99,97,108,101,32,93,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,
            117,115,101,114,69,114,114,111,114,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,109,101,115,115,97,
            103,101,32,102,105,101,108,100,32,125,32,125,32,125};

                /// <summary>
                /// Returns the operation text by decoding Body as UTF-8.
                /// </summary>
                public override string ToString() => System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Shared document used by every DeleteTranslation request.
        /// </summary>
        public static global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationMutationDocument Instance { get; } = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationMutationDocument();

    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Operation that removes a translation, identified by resource, key and locale. The resource
    /// ID goes through the ID formatter, while the key and the locale share the String formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteTranslationMutation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationMutation
    {
            /// <summary>
            /// Executor typed to the DeleteTranslation result.
            /// </summary>
            private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationResult> _operationExecutor;
            /// <summary>
            /// Formatter for the resourceId argument, resolved for the ID type.
            /// </summary>
            private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
            /// <summary>
            /// Formatter for translationKey and locale, resolved for the String type. Both
            /// arguments use this same instance.
            /// </summary>
            private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
            /// <summary>
            /// Request tweaks applied in order by ExecuteAsync. The list starts empty.
            /// </summary>
            private readonly global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
                global::System.Collections.Immutable.ImmutableArray<
                    global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        /// <summary>
        /// Resolves both formatters once, after the executor null check.
        /// </summary>
        public DeleteTranslationMutation(
                global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException("operationExecutor");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Copy constructor for With. It carries both resolved formatters so that neither is looked
        /// up again.
        /// </summary>
        private DeleteTranslationMutation(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationResult> operationExecutor,
                        global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> configure,
                    global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter,
                global::StrawberryShake.Serialization.IInputValueFormatter stringFormatter
        )
        {
            _operationExecutor = operationExecutor;
                    _configure = configure;
            _iDFormatter = iDFormatter;
            _stringFormatter = stringFormatter;
        }

        /// <summary>
        /// Reports IDeleteTranslationResult as the result type.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationResult);

        /// <summary>
        /// Returns a copy with configure appended. Both formatters and the executor are shared with
        /// the original.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure) =>
            new DeleteTranslationMutation(_operationExecutor, _configure.Add(configure), _iDFormatter, _stringFormatter);

        /// <summary>
        /// Queues a ContextData entry for the request URI.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationMutation WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        /// <summary>
        /// Queues a ContextData entry for the HttpClient. If the same key is set again by a later
        /// action, the later value is kept.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// Formats three arguments, applies the queued actions and sends the request. Null
        /// arguments surface as a faulted task.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationResult>> ExecuteAsync(global::System.String resourceId, global::System.String translationKey, global::System.String locale, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            var request = CreateRequest(resourceId, translationKey, locale);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            // Returns the executor's result without resuming on the caller's context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the request and returns the executor's observable. Because this method is not
        /// async, argument errors throw at the call.
        /// </summary>
        public System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationResult>> Watch(global::System.String resourceId, global::System.String translationKey, global::System.String locale,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>)
        )
        {
            var request = CreateRequest(resourceId, translationKey, locale);

            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Formats resourceId, translationKey and locale in that order. The first null argument
        /// throws, and the arguments after it are not checked.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.String resourceId, global::System.String translationKey, global::System.String locale)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("resourceId", FormatResourceId(resourceId));
            variables.Add("translationKey", FormatTranslationKey(translationKey));
            variables.Add("locale", FormatLocale(locale));
            return CreateRequest(variables);
        }

        /// <summary>
        /// Turns the formatted variables into a DeleteTranslation request.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables
            )
        {
            // The request id is the document hash value, and no files are attached.
            return new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationMutationDocument.Instance.Hash.Value,
                name: "DeleteTranslation",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default
            );
        }
        
        /// <summary>
        /// Rejects null, then formats the resource ID with the ID formatter.
        /// </summary>
        private object? FormatResourceId(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException("value");
            }
        
            return _iDFormatter.Format(value);
        }
        
        /// <summary>
        /// Rejects null, then formats the key with the String formatter, the same instance
        /// FormatLocale uses.
        /// </summary>
        private object? FormatTranslationKey(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException("value");
            }
        
            return _stringFormatter.Format(value);
        }
        
        /// <summary>
        /// Rejects null, then formats the locale with the String formatter.
        /// </summary>
        private object? FormatLocale(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException("value");
            }
        
            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request from preformatted variables, without null checks or configure actions.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Holds the text and identity of the GetCollection query. GetCollectionQuery reads it through
    /// Instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollectionQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The private constructor keeps Instance as the only object of this type.
        /// </summary>
        private GetCollectionQueryDocument()
        {
        }

        /// <summary>
        /// Marks this document as a query, unlike the mutation documents above.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Fixed hash whose Value is sent as the id of every GetCollection request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "963025e274bac9d023a5cc325a826c7f");

        /// <summary>
        /// Query text as UTF-8 bytes, exposed read-only.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{
            113,117,101,114,121,32,71,101,116,67,111,108,108,101,99,116,105,111,110,40,36,105,100,58,32,73,68,33,
            41,32,123,32,99,111,108,108,101,99,116,105,111,110,40,105,100,58,32,36,105,100,41,32,123,32,95,95,116,
            121,112,101,110,97,109,101,32,109,101,116,97,102,105,101,108,100,115,40,102,105,114,115,116,58,32,50,53,
            48,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,110,111,100,101,115,32,123,32,95,95,116,121,112,
            101,110,97,109,101,32,105,100,32,116,121,112,101,32,107,101,121,32,110,97,109,101,115,112,97,99,101,32,
            125,32,125,32,125,32,125
        };

                /// <summary>
                /// Decodes Body as UTF-8 to return the query text.
                /// </summary>
                public override string ToString() => System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Shared document for every GetCollection request.
        /// </summary>
        public static global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionQueryDocument Instance { get; } = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionQueryDocument();

    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Query operation that fetches one collection by ID. It follows the same build, configure and
    /// execute flow as the mutations, with a single ID-formatted argument.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollectionQuery
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionQuery
    {
            /// <summary>
            /// Executor typed to the GetCollection result.
            /// </summary>
            private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionResult> _operationExecutor;
            /// <summary>
            /// ID formatter used for the single id argument.
            /// </summary>
            private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
            /// <summary>
            /// Ordered request tweaks, empty unless With has been called on an earlier instance.
            /// </summary>
            private readonly global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
                global::System.Collections.Immutable.ImmutableArray<
                    global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;
        /// <summary>
        /// Checks the executor for null and resolves the ID formatter once.
        /// </summary>
        public GetCollectionQuery(
                global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionResult> operationExecutor
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException("operationExecutor");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        /// <summary>
        /// Copy constructor used by With, which receives the extended action list.
        /// </summary>
        private GetCollectionQuery(
            global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionResult> operationExecutor,
                        global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> configure,
                    global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter
        )
        {
            _operationExecutor = operationExecutor;
                    _configure = configure;
            _iDFormatter = iDFormatter;
        }

        /// <summary>
        /// Reports IGetCollectionResult as the result type.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionResult);

        /// <summary>
        /// Returns a new query with configure appended, and leaves this instance unchanged.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionQuery With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure) =>
            new GetCollectionQuery(_operationExecutor, _configure.Add(configure), _iDFormatter);

        /// <summary>
        /// Queues a ContextData entry that carries the request URI.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionQuery WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        /// <summary>
        /// Queues a ContextData entry that carries the HttpClient.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// Formats the id, applies the queued actions and sends the query. A null id faults the
        /// returned task.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionResult>> ExecuteAsync(global::System.String id, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            var request = CreateRequest(id);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            // Awaits the executor with ConfigureAwait(false).
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Observable variant. A null id throws immediately here, and the strategy is forwarded as
        /// given.
        /// </summary>
        public System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionResult>> Watch(global::System.String id,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>)
        )
        {
            var request = CreateRequest(id);

            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Produces a one-entry variables dictionary keyed id.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.String id)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("id", FormatId(id));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables
            )
        {
            // Builds the request with the GetCollection hash as its id and the shared query
            // document.
            return new global::StrawberryShake.OperationRequest(
                id: global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionQueryDocument.Instance.Hash.Value,
                name: "GetCollection",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionQueryDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default
            );
        }
        
        /// <summary>
        /// Rejects a null id, then formats it with the ID formatter.
        /// </summary>
        private object? FormatId(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException("value");
            }
        
            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Creates a request from preformatted variables through the factory interface.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Holds the text and identity of the GetCollections query, using the same shared-Instance
    /// pattern as the other documents.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollectionsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The private constructor leaves Instance as the only object of this type.
        /// </summary>
        private GetCollectionsQueryDocument()
        {
        }

        /// <summary>
        /// Marks this document as a query.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Fixed hash whose Value serves as the request id for this query.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "1296fb4ad3eccd2740b8f0c5bfb64922");

        /// <summary>
        /// Query text as UTF-8 bytes, exposed through a read-only span.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{
            113,117,101,114,121,32,71,101,116,67,111,108,108,101,99,116,105,111,110,115,40,36,110,117,109,80,114,111,
            100,117,99,116,115,58,32,73,110,116,33,44,32,36,99,117,114,115,111,114,58,32,83,116,114,105,110,103,41,32,
            123,32,99,111,108,108,101,99,116,105,111,110,115,40,102,105,114,115,116,58,32,36,110,117,109,80,114,111,
            100,117,99,116,115,44,32,97,102,116,101,114,58,32,36,99,117,114,115,111,114,41,32,123,32,95,95,116,121,
            112,101,110,97,109,101,32,101,100,103,101,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,99,117,
            114,115,111,114,32,110,111,100,101,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,100,32,116,105,
            116,108,101,32,109,101,116,97,102,105,101,108,100,115,40,102,105,114,115,116,58,32,49,48,44,32,107,101,
            121,115,58,32,34,82,101,110,114,97,114,111,45,65,112,112,45,68,97,116,97,46,73,116,101,109,73,100,34,
            41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,110,111,100,101,115,32,123,32,95,95,116,121,112,101,
            110,97,109,101,32,105,100,32,107,101,121,32,118,97,108,117,101,32,125,32,125,32,117,112,100,97,116,101,
            100,65,116,32,97,118,97,105,108,97,98,108,101,80,117,98,108,105,99,97,116,105,111,110,115,67,111,117,110,
            116,32,123,32,95,95,116,121,112,101,110,97,109,101,32,99,111,117,110,116,32,125,32,125,32,125,32,112,97,
            103,101,73,110,102,111,32,123,32,95,95,116,121,112,101,110,97,109,101,32,104,97,115,78,101,120,116,80,
            97,103,101,32,101,110,100,67,117,114,115,111,114,32,125,32,125,32,125
        };

                /// <summary>
                /// Returns the query text by decoding Body as UTF-8.
                /// </summary>
                public override string ToString() => System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Shared GetCollections document, created once at type initialization.
        /// </summary>
        public static global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsQueryDocument Instance { get; } = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsQueryDocument();

    }
}
