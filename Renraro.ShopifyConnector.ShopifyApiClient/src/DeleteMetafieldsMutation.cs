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
using IReadOnlyList_T1 = System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput>;
using IObservable_T1 = System.IObservable<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsResult>>;
using IReadOnlyDictionary_T2 = System.Collections.Generic.IReadOnlyDictionary<string, object>;
using ValueTask_T1 = System.Threading.Tasks.Task<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsResult>>;
using Task = System.Threading.Tasks.Task;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafieldsMutationDocument : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "ff4ad4416c4cc8455dd4e8a5fbd40b6c");

        private DeleteMetafieldsMutationDocument()
        {
        }

        public OperationKind Kind { get; } = OperationKind.Mutation;

        public static DeleteMetafieldsMutationDocument Instance { get; } = new DeleteMetafieldsMutationDocument();

        public ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,68,101,108,101,116,101,77,
            101,116,97,102,105,101,108,100,115,40,36,109,101,116,97,102,105,101,108,100,115,
            58,32,91,77,101,116,97,102,105,101,108,100,73,100,101,110,116,105,102,105,
            101,114,73,110,112,117,116,33,93,33,41,32,123,32,109,101,116,97,102,105,
            101,108,100,115,68,101,108,101,116,101,40,109,101,116,97,102,105,101,108,100,
            115,58,32,36,109,101,116,97,102,105,101,108,100,115,41,32,123,32,95,95,
            116,121,112,101,110,97,109,101,32,117,115,101,114,69,114,114,111,114,115,32,
            123,32,95,95,116,121,112,101,110,97,109,101,32,102,105,101,108,100,32,109,
            101,115,115,97,103,101,32,125,32,125,32,125
        };

        public override string ToString()
            => System.Text.Encoding.UTF8.GetString(Body);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafieldsMutation
        : IDeleteMetafieldsMutation
        , IOperationRequestFactory
    {
        private readonly StrawberryShake.IOperationExecutor<IDeleteMetafieldsResult> _operationExecutor;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _metafieldIdentifierInputFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>> _configure =
                    global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>>.Empty;

        public DeleteMetafieldsMutation(
            global::StrawberryShake.IOperationExecutor<IDeleteMetafieldsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _metafieldIdentifierInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldIdentifierInput");
        }

        private DeleteMetafieldsMutation(
            global::StrawberryShake.IOperationExecutor<IDeleteMetafieldsResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter metafieldIdentifierInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _metafieldIdentifierInputFormatter = metafieldIdentifierInputFormatter;
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IDeleteMetafieldsResult);

        public IDeleteMetafieldsMutation With(global::System.Action<StrawberryShake.OperationRequest> configure)
        {
            return new DeleteMetafieldsMutation(_operationExecutor, _configure.Add(configure), _metafieldIdentifierInputFormatter);
        }

        public IDeleteMetafieldsMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public IDeleteMetafieldsMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async ValueTask_T1 ExecuteAsync(global::System.Collections.Generic.IReadOnlyList<MetafieldIdentifierInput> metafields, global::System.Threading.CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(metafields);

            foreach (Action<OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable_T1 Watch(global::System.Collections.Generic.IReadOnlyList<MetafieldIdentifierInput> metafields, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            OperationRequest request = CreateRequest(metafields);

            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyList<MetafieldIdentifierInput> metafields)
        {
            var variables = new Dictionary<string, object?>();

            variables.Add("metafields", FormatMetafields(metafields));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(IReadOnlyDictionary_T2 variables)
            => new OperationRequest(
                DeleteMetafieldsMutationDocument.Instance.Hash.Value,
                "DeleteMetafields",
                DeleteMetafieldsMutationDocument.Instance,
                variables);

        private object FormatMetafields(global::System.Collections.Generic.IReadOnlyList<MetafieldIdentifierInput> value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var v = new List<object?>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput? value_elm in value)
            {
                if (value_elm == null)
                {
                    throw new global::System.ArgumentNullException(nameof(value_elm));
                }

                v.Add(_metafieldIdentifierInputFormatter.Format(value_elm));
            }
            return v;
        }

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary_T2 variables)
            => CreateRequest(variables);
    }
}
