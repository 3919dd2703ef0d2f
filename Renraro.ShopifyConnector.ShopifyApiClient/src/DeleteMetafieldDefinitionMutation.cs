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
using IObservable_T1 = System.IObservable<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionResult>>;
using IReadOnlyDictionary_T2 = System.Collections.Generic.IReadOnlyDictionary<string, object>;
using ValueTask_T1 = System.Threading.Tasks.Task<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionResult>>;
using Task = System.Threading.Tasks.Task;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafieldDefinitionMutationDocument : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "e507a3e637f0b40f806b234151fdd49c");

        private DeleteMetafieldDefinitionMutationDocument()
        {
        }

        public OperationKind Kind { get; } = OperationKind.Mutation;

        public static DeleteMetafieldDefinitionMutationDocument Instance { get; } = new DeleteMetafieldDefinitionMutationDocument();

        public ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,68,101,108,101,116,101,77,
            101,116,97,102,105,101,108,100,68,101,102,105,110,105,116,105,111,110,40,36,105,
            100,58,32,73,68,33,41,32,123,32,109,101,116,97,102,105,
            101,108,100,68,101,102,105,110,105,116,105,111,110,68,101,108,101,116,101,40,105,
            100,58,32,36,105,100,41,32,123,32,95,95,116,121,112,101,
            110,97,109,101,32,100,101,108,101,116,101,100,68,101,102,105,110,105,116,105,
            111,110,73,100,32,117,115,101,114,69,114,114,111,114,115,32,123,32,95,95,
            116,121,112,101,110,97,109,101,32,102,105,101,108,100,32,109,101,115,115,97,
            103,101,32,125,32,125,32,125
        };

        public override string ToString()
            => System.Text.Encoding.UTF8.GetString(Body);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafieldDefinitionMutation
        : IDeleteMetafieldDefinitionMutation
        , IOperationRequestFactory
    {
        private readonly StrawberryShake.IOperationExecutor<IDeleteMetafieldDefinitionResult> _operationExecutor;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>> _configure =
                    global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>>.Empty;

        public DeleteMetafieldDefinitionMutation(
            global::StrawberryShake.IOperationExecutor<IDeleteMetafieldDefinitionResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        private DeleteMetafieldDefinitionMutation(
            global::StrawberryShake.IOperationExecutor<IDeleteMetafieldDefinitionResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IDeleteMetafieldDefinitionResult);

        public IDeleteMetafieldDefinitionMutation With(global::System.Action<StrawberryShake.OperationRequest> configure)
        {
            return new DeleteMetafieldDefinitionMutation(_operationExecutor, _configure.Add(configure), _iDFormatter);
        }

        public IDeleteMetafieldDefinitionMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public IDeleteMetafieldDefinitionMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async ValueTask_T1 ExecuteAsync(string id, global::System.Threading.CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(id);

            foreach (Action<OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable_T1 Watch(string id, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            OperationRequest request = CreateRequest(id);

            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(string id)
        {
            var variables = new Dictionary<string, object?>();

            variables.Add("id", FormatId(id));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(IReadOnlyDictionary_T2 variables)
            => new OperationRequest(
                DeleteMetafieldDefinitionMutationDocument.Instance.Hash.Value,
                "DeleteMetafieldDefinition",
                DeleteMetafieldDefinitionMutationDocument.Instance,
                variables);

        private object FormatId(global::System.String value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary_T2 variables)
            => CreateRequest(variables);
    }
}
