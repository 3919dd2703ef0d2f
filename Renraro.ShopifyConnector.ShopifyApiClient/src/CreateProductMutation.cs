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
    public class CreateProductMutationDocument
        : IDocument
    {
        private CreateProductMutationDocument()
        {
        }

        public OperationKind Kind => OperationKind.Mutation;

        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "6467aa4d5e9216724ea9d499b5768ed2");

        public System.ReadOnlySpan<byte> Body => new byte[]
        {
            0x6d,0x75,0x74,0x61,0x74,0x69,0x6f,0x6e,0x20,0x43,0x72,0x65,0x61,0x74,0x65,0x50,0x72,0x6f,0x64,0x75,0x63,0x74,0x28,0x24,0x69,0x6e,0x70,0x75,0x74,0x3a,0x20,0x50,0x72,0x6f,0x64,0x75,0x63,0x74,0x49,0x6e,0x70,0x75,0x74,0x21,0x29,0x20,0x7b,0x20,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x43,0x72,0x65,0x61,0x74,0x65,0x28,0x69,0x6e,0x70,0x75,0x74,0x3a,0x20,0x24,0x69,0x6e,0x70,0x75,0x74,0x29,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x69,0x64,0x20,0x64,0x65,0x73,0x63,0x72,0x69,0x70,0x74,0x69,0x6f,0x6e,0x48,0x74,0x6d,0x6c,0x20,0x68,0x61,0x6e,0x64,0x6c,0x65,0x20,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x54,0x79,0x70,0x65,0x20,0x74,0x69,0x74,0x6c,0x65,0x20,0x73,0x65,0x6f,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x74,0x69,0x74,0x6c,0x65,0x20,0x64,0x65,0x73,0x63,0x72,0x69,0x70,0x74,0x69,0x6f,0x6e,0x20,0x7d,0x20,0x75,0x70,0x64,0x61,0x74,0x65,0x64,0x41,0x74,0x20,0x7d,0x20,0x75,0x73,0x65,0x72,0x45,0x72,0x72,0x6f,0x72,0x73,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x66,0x69,0x65,0x6c,0x64,0x20,0x6d,0x65,0x73,0x73,0x61,0x67,0x65,0x20,0x7d,0x20,0x7d,0x20,0x7d
        };

        public override string ToString()
        {
            return Encoding.UTF8.GetString(Body);
        }

        public static CreateProductMutationDocument Instance { get; } = new CreateProductMutationDocument();

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateProductMutation
        : ICreateProductMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<ICreateProductResult> _operationExecutor;
        private readonly IInputValueFormatter _productInputFormatter;

        private readonly System.Collections.Immutable.ImmutableArray<Action<OperationRequest>> _configure = System.Collections.Immutable.ImmutableArray<Action<OperationRequest>>.Empty;

        public CreateProductMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _productInputFormatter = serializerResolver.GetInputValueFormatter("ProductInput");
        }

        private CreateProductMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter productInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _productInputFormatter = productInputFormatter;
        }

        Type IOperationRequestFactory.ResultType => typeof(ICreateProductResult);

        public ICreateProductMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new CreateProductMutation(_operationExecutor, _configure.Add(configure), _productInputFormatter);
        }

        public ICreateProductMutation WithRequestUri(Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public ICreateProductMutation WithHttpClient(System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(input);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            var request = CreateRequest(input);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("input", FormatInput(input));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                id: CreateProductMutationDocument.Instance.Hash.Value,
                name: "CreateProduct",
                document: CreateProductMutationDocument.Instance,
                variables: variables,
                files: default,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatInput(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _productInputFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }

}
