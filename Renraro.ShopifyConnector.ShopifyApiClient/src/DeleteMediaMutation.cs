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
using IObservable_T1 = System.IObservable<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaResult>>;
using IReadOnlyDictionary_T2 = System.Collections.Generic.IReadOnlyDictionary<string, object>;
using ValueTask_T1 = System.Threading.Tasks.Task<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaResult>>;
using Task = System.Threading.Tasks.Task;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteMediaMutation
        : IDeleteMediaMutation
        , IOperationRequestFactory
    {
        private readonly StrawberryShake.IOperationExecutor<IDeleteMediaResult> _operationExecutor;
        private readonly StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>> _configure =
                    global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>>.Empty;

        public DeleteMediaMutation(
            global::StrawberryShake.IOperationExecutor<IDeleteMediaResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        private DeleteMediaMutation(
            global::StrawberryShake.IOperationExecutor<IDeleteMediaResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<System.Action<StrawberryShake.OperationRequest>> configure,
            global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IDeleteMediaResult);

        public IDeleteMediaMutation With(global::System.Action<StrawberryShake.OperationRequest> configure)
        {
            return new DeleteMediaMutation(_operationExecutor, _configure.Add(configure), _iDFormatter);
        }

        public IDeleteMediaMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public IDeleteMediaMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async ValueTask_T1 ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<string> mediaIds, global::System.Threading.CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(productId, mediaIds);

            foreach (Action<OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable_T1 Watch(string productId, global::System.Collections.Generic.IReadOnlyList<string> mediaIds, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            OperationRequest request = CreateRequest(productId, mediaIds);

            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(string productId, global::System.Collections.Generic.IReadOnlyList<string> mediaIds)
        {
            var variables = new Dictionary<string, object?>();

            variables.Add("productId", FormatProductId(productId));
            variables.Add("mediaIds", FormatMediaIds(mediaIds));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(IReadOnlyDictionary_T2 variables)
            => new OperationRequest(
                DeleteMediaMutationDocument.Instance.Hash.Value,
                "DeleteMedia",
                DeleteMediaMutationDocument.Instance,
                variables);

        private object FormatProductId(global::System.String value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object FormatMediaIds(global::System.Collections.Generic.IReadOnlyList<string> value)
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

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary_T2 variables)
            => CreateRequest(variables);
    }
}
