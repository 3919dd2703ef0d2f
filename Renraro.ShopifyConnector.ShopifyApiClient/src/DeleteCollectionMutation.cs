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
    public class DeleteCollectionMutationDocument
        : IDocument
    {
        private DeleteCollectionMutationDocument()
        {
        }

        public OperationKind Kind => OperationKind.Mutation;

        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "2044bfacebde4ec99ae0842d08cef019");

        public System.ReadOnlySpan<byte> Body => new byte[]
        {
            0x6d,0x75,0x74,0x61,0x74,0x69,0x6f,0x6e,0x20,0x44,0x65,0x6c,0x65,0x74,0x65,0x43,0x6f,0x6c,0x6c,0x65,0x63,0x74,0x69,0x6f,0x6e,0x28,0x24,0x69,0x6e,0x70,0x75,0x74,0x3a,0x20,0x43,0x6f,0x6c,0x6c,0x65,0x63,0x74,0x69,0x6f,0x6e,0x44,0x65,0x6c,0x65,0x74,0x65,0x49,0x6e,0x70,0x75,0x74,0x21,0x29,0x20,0x7b,0x20,0x63,0x6f,0x6c,0x6c,0x65,0x63,0x74,0x69,0x6f,0x6e,0x44,0x65,0x6c,0x65,0x74,0x65,0x28,0x69,0x6e,0x70,0x75,0x74,0x3a,0x20,0x24,0x69,0x6e,0x70,0x75,0x74,0x29,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x64,0x65,0x6c,0x65,0x74,0x65,0x64,0x43,0x6f,0x6c,0x6c,0x65,0x63,0x74,0x69,0x6f,0x6e,0x49,0x64,0x20,0x75,0x73,0x65,0x72,0x45,0x72,0x72,0x6f,0x72,0x73,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x66,0x69,0x65,0x6c,0x64,0x20,0x6d,0x65,0x73,0x73,0x61,0x67,0x65,0x20,0x7d,0x20,0x7d,0x20,0x7d
        };

        public override string ToString()
        {
            return Encoding.UTF8.GetString(Body);
        }

        public static DeleteCollectionMutationDocument Instance { get; } = new DeleteCollectionMutationDocument();

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteCollectionMutation
        : IDeleteCollectionMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IDeleteCollectionResult> _operationExecutor;
        private readonly IInputValueFormatter _collectionDeleteInputFormatter;

        private readonly System.Collections.Immutable.ImmutableArray<Action<OperationRequest>> _configure = System.Collections.Immutable.ImmutableArray<Action<OperationRequest>>.Empty;

        public DeleteCollectionMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _collectionDeleteInputFormatter = serializerResolver.GetInputValueFormatter("CollectionDeleteInput");
        }

        private DeleteCollectionMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter collectionDeleteInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _collectionDeleteInputFormatter = collectionDeleteInputFormatter;
        }

        Type IOperationRequestFactory.ResultType => typeof(IDeleteCollectionResult);

        public IDeleteCollectionMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new DeleteCollectionMutation(_operationExecutor, _configure.Add(configure), _collectionDeleteInputFormatter);
        }

        public IDeleteCollectionMutation WithRequestUri(Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public IDeleteCollectionMutation WithHttpClient(System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(input);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput input, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            var request = CreateRequest(input);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("input", FormatInput(input));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                id: DeleteCollectionMutationDocument.Instance.Hash.Value,
                name: "DeleteCollection",
                document: DeleteCollectionMutationDocument.Instance,
                variables: variables,
                files: default,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatInput(global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _collectionDeleteInputFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }

}
