using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateProductVariantMutationDocument
        : IDocument
    {
        private CreateProductVariantMutationDocument()
        {
        }

        public OperationKind Kind => OperationKind.Mutation;

        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "b8c17b90dd98439572e28211afb4cd9f");

        public System.ReadOnlySpan<byte> Body => new byte[]
        {
            0x6d,0x75,0x74,0x61,0x74,0x69,0x6f,0x6e,0x20,0x43,0x72,0x65,0x61,0x74,0x65,0x50,0x72,0x6f,0x64,0x75,0x63,0x74,0x56,0x61,0x72,0x69,0x61,0x6e,0x74,0x28,0x24,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x49,0x64,0x3a,0x20,0x49,0x44,0x21,0x2c,0x20,0x24,0x76,0x61,0x72,0x69,0x61,0x6e,0x74,0x73,0x3a,0x20,0x5b,0x50,0x72,0x6f,0x64,0x75,0x63,0x74,0x56,0x61,0x72,0x69,0x61,0x6e,0x74,0x73,0x42,0x75,0x6c,0x6b,0x49,0x6e,0x70,0x75,0x74,0x21,0x5d,0x21,0x2c,0x20,0x24,0x63,0x72,0x65,0x61,0x74,0x65,0x53,0x74,0x72,0x61,0x74,0x65,0x67,0x79,0x3a,0x20,0x50,0x72,0x6f,0x64,0x75,0x63,0x74,0x56,0x61,0x72,0x69,0x61,0x6e,0x74,0x73,0x42,0x75,0x6c,0x6b,0x43,0x72,0x65,0x61,0x74,0x65,0x53,0x74,0x72,0x61,0x74,0x65,0x67,0x79,0x21,0x29,0x20,0x7b,0x20,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x56,0x61,0x72,0x69,0x61,0x6e,0x74,0x73,0x42,0x75,0x6c,0x6b,0x43,0x72,0x65,0x61,0x74,0x65,0x28,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x49,0x64,0x3a,0x20,0x24,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x49,0x64,0x2c,0x20,0x76,0x61,0x72,0x69,0x61,0x6e,0x74,0x73,0x3a,0x20,0x24,0x76,0x61,0x72,0x69,0x61,0x6e,0x74,0x73,0x2c,0x20,0x73,0x74,0x72,0x61,0x74,0x65,0x67,0x79,0x3a,0x20,0x24,0x63,0x72,0x65,0x61,0x74,0x65,0x53,0x74,0x72,0x61,0x74,0x65,0x67,0x79,0x29,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x75,0x73,0x65,0x72,0x45,0x72,0x72,0x6f,0x72,0x73,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x66,0x69,0x65,0x6c,0x64,0x20,0x6d,0x65,0x73,0x73,0x61,0x67,0x65,0x20,0x7d,0x20,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x69,0x64,0x20,0x75,0x70,0x64,0x61,0x74,0x65,0x64,0x41,0x74,0x20,0x7d,0x20,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x56,0x61,0x72,0x69,0x61,0x6e,0x74,0x73,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x69,0x64,0x20,0x69,0x6e,0x76,0x65,0x6e,0x74,0x6f,0x72,0x79,0x49,0x74,0x65,0x6d,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x69,0x64,0x20,0x7d,0x20,0x75,0x70,0x64,0x61,0x74,0x65,0x64,0x41,0x74,0x20,0x7d,0x20,0x7d,0x20,0x7d
        };

        public override string ToString()
        {
            return Encoding.UTF8.GetString(Body);
        }

        public static CreateProductVariantMutationDocument Instance { get; } = new CreateProductVariantMutationDocument();

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateProductVariantMutation
        : ICreateProductVariantMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<ICreateProductVariantResult> _operationExecutor;
        private readonly IInputValueFormatter _iDFormatter;
        private readonly IInputValueFormatter _productVariantsBulkInputFormatter;
        private readonly IInputValueFormatter _productVariantsBulkCreateStrategyFormatter;

        private readonly System.Collections.Immutable.ImmutableArray<Action<OperationRequest>> _configure = System.Collections.Immutable.ImmutableArray<Action<OperationRequest>>.Empty;

        public CreateProductVariantMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _productVariantsBulkInputFormatter = serializerResolver.GetInputValueFormatter("ProductVariantsBulkInput");
            _productVariantsBulkCreateStrategyFormatter = serializerResolver.GetInputValueFormatter("ProductVariantsBulkCreateStrategy");
        }

        private CreateProductVariantMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter productVariantsBulkCreateStrategyFormatter, global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter, global::StrawberryShake.Serialization.IInputValueFormatter productVariantsBulkInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _productVariantsBulkCreateStrategyFormatter = productVariantsBulkCreateStrategyFormatter;
            _iDFormatter = iDFormatter;
            _productVariantsBulkInputFormatter = productVariantsBulkInputFormatter;
        }

        Type IOperationRequestFactory.ResultType => typeof(ICreateProductVariantResult);

        public ICreateProductVariantMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new CreateProductVariantMutation(_operationExecutor, _configure.Add(configure), _productVariantsBulkCreateStrategyFormatter, _iDFormatter, _productVariantsBulkInputFormatter);
        }

        public ICreateProductVariantMutation WithRequestUri(Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public ICreateProductVariantMutation WithHttpClient(System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult>> ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> variants, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy createStrategy, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productId, variants, createStrategy);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult>> Watch(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> variants, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy createStrategy, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            var request = CreateRequest(productId, variants, createStrategy);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(string productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> variants, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy createStrategy)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("variants", FormatVariants(variants));
            variables.Add("createStrategy", FormatCreateStrategy(createStrategy));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                id: CreateProductVariantMutationDocument.Instance.Hash.Value,
                name: "CreateProductVariant",
                document: CreateProductVariantMutationDocument.Instance,
                variables: variables,
                files: default,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatProductId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object? FormatVariants(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInput> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var formattedValue = new global::System.Collections.Generic.List<object?>();

            foreach (var value_elm in value)
            {
                if (value_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(value_elm));
                }

                formattedValue.Add(_productVariantsBulkInputFormatter.Format(value_elm));
            }

            return formattedValue;
        }

        private object? FormatCreateStrategy(ProductVariantsBulkCreateStrategy value)
        {
            return _productVariantsBulkCreateStrategyFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }

}
