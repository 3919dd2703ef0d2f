using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using CancellationToken = System.Threading.CancellationToken;
using IReadOnlyList_T1 = System.Collections.Generic.IReadOnlyList<string>;
using Nullable_ProductOptionDeleteStrategy = System.Nullable<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy>;
using IObservable_T1 = System.IObservable<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsResult>>;
using IReadOnlyDictionary_T2 = System.Collections.Generic.IReadOnlyDictionary<string, object>;
using ValueTask_T1 = System.Threading.Tasks.Task<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsResult>>;
using Task = System.Threading.Tasks.Task;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteOptionsMutationDocument : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "4ef585686805815e6dd3f03e875c6ac0");

        private DeleteOptionsMutationDocument()
        {
        }

        public OperationKind Kind { get; } = OperationKind.Mutation;

        public static DeleteOptionsMutationDocument Instance { get; } = new DeleteOptionsMutationDocument();

        public ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,68,101,108,101,116,101,79,
            112,116,105,111,110,115,40,36,112,114,111,100,117,99,116,73,100,58,32,73,
            68,33,44,32,36,111,112,116,105,111,110,115,58,32,91,73,
            68,33,93,33,44,32,36,112,114,111,100,117,99,116,79,112,
            116,105,111,110,68,101,108,101,116,101,83,116,114,97,116,101,103,121,58,32,
            80,114,111,100,117,99,116,79,112,116,105,111,110,68,101,108,101,116,101,83,
            116,114,97,116,101,103,121,41,32,123,32,112,114,111,100,117,99,116,79,112,
            116,105,111,110,115,68,101,108,101,116,101,40,112,114,111,100,117,99,116,73,
            100,58,32,36,112,114,111,100,117,99,116,73,100,44,32,111,112,116,105,111,
            110,115,58,32,36,111,112,116,105,111,110,115,44,32,115,116,114,97,116,101,
            103,121,58,32,36,112,114,111,100,117,99,116,79,112,116,105,111,110,68,101,
            108,101,116,101,83,116,114,97,116,101,103,121,41,32,123,32,95,95,116,121,
            112,101,110,97,109,101,32,117,115,101,114,69,114,114,111,114,115,32,123,32,
            95,95,116,121,112,101,110,97,109,101,32,102,105,101,108,100,32,109,101,115,
            115,97,103,101,32,99,111,100,101,32,125,32,125,32,125
        };

        public override string ToString()
            => System.Text.Encoding.UTF8.GetString(Body);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteOptionsMutation
        : IDeleteOptionsMutation
        , IOperationRequestFactory
    {
        private readonly StrawberryShake.IOperationExecutor<IDeleteOptionsResult> _operationExecutor;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _productOptionDeleteStrategyFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>> _configure =
                    global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>>.Empty;

        public DeleteOptionsMutation(
            global::StrawberryShake.IOperationExecutor<IDeleteOptionsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _productOptionDeleteStrategyFormatter = serializerResolver.GetInputValueFormatter("ProductOptionDeleteStrategy");
        }

        private DeleteOptionsMutation(
            global::StrawberryShake.IOperationExecutor<IDeleteOptionsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter,
            global::StrawberryShake.Serialization.IInputValueFormatter productOptionDeleteStrategyFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _productOptionDeleteStrategyFormatter = productOptionDeleteStrategyFormatter;
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IDeleteOptionsResult);

        public IDeleteOptionsMutation With(global::System.Action<StrawberryShake.OperationRequest> configure)
        {
            return new DeleteOptionsMutation(_operationExecutor, _configure.Add(configure), _iDFormatter, _productOptionDeleteStrategyFormatter);
        }

        public IDeleteOptionsMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public IDeleteOptionsMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async ValueTask_T1 ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<string> options, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy? productOptionDeleteStrategy, global::System.Threading.CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(productId, options, productOptionDeleteStrategy);

            foreach (Action<OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable_T1 Watch(string productId, global::System.Collections.Generic.IReadOnlyList<string> options, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy? productOptionDeleteStrategy, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            OperationRequest request = CreateRequest(productId, options, productOptionDeleteStrategy);

            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(string productId, global::System.Collections.Generic.IReadOnlyList<string> options, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy? productOptionDeleteStrategy)
        {
            var variables = new Dictionary<string, object?>();

            variables.Add("productId", FormatProductId(productId));
            variables.Add("options", FormatOptions(options));
            variables.Add("productOptionDeleteStrategy", FormatProductOptionDeleteStrategy(productOptionDeleteStrategy));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(IReadOnlyDictionary_T2 variables)
            => new OperationRequest(
                DeleteOptionsMutationDocument.Instance.Hash.Value,
                "DeleteOptions",
                DeleteOptionsMutationDocument.Instance,
                variables);

        private object FormatProductId(global::System.String value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object FormatOptions(global::System.Collections.Generic.IReadOnlyList<string> value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var v = new List<object?>();
            foreach (global::System.String? value_elm in value)
            {
                if (value_elm == null)
                {
                    throw new global::System.ArgumentNullException(nameof(value_elm));
                }

                v.Add(_iDFormatter.Format(value_elm));
            }
            return v;
        }

        private object FormatProductOptionDeleteStrategy(Nullable_ProductOptionDeleteStrategy value)
        {
            if (!value.HasValue)
            {
                return value;
            }

            return _productOptionDeleteStrategyFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary_T2 variables)
            => CreateRequest(variables);
    }
}
