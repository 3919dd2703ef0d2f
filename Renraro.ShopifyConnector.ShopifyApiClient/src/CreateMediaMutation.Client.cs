#nullable enable

using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Immutable;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// <![CDATA[mutation CreateMedia($productId: ID!, $media: [CreateMediaInput!]!) { productCreateMedia(media: $media, productId: $productId) { __typename media { __typename id } mediaUserErrors { __typename field message } userErrors { __typename field message } } }]]>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateMediaMutation
        : ICreateMediaMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<ICreateMediaResult> _operationExecutor;
        private readonly IInputValueFormatter _iDFormatter;
        private readonly IInputValueFormatter _createMediaInputFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public CreateMediaMutation(
            IOperationExecutor<ICreateMediaResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor
                ?? throw new ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _createMediaInputFormatter = serializerResolver.GetInputValueFormatter("CreateMediaInput");
        }

        private CreateMediaMutation(
            IOperationExecutor<ICreateMediaResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure,
            IInputValueFormatter createMediaInputFormatter,
            IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _createMediaInputFormatter = createMediaInputFormatter;
            _iDFormatter = iDFormatter;
        }

        Type IOperationRequestFactory.ResultType
            => typeof(ICreateMediaResult);

        public ICreateMediaMutation With(
            Action<OperationRequest> configure)
            => new CreateMediaMutation(
                _operationExecutor,
                _configure.Add(configure),
                _createMediaInputFormatter,
                _iDFormatter);

        public ICreateMediaMutation WithRequestUri(
            Uri requestUri)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public ICreateMediaMutation WithHttpClient(
            HttpClient httpClient)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<ICreateMediaResult>> ExecuteAsync(
            string productId,
            IReadOnlyList<CreateMediaInput> media,
            CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(productId, media);

            foreach (Action<OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<ICreateMediaResult>> Watch(
            string productId,
            IReadOnlyList<CreateMediaInput> media,
            ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(productId, media);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            string productId,
            IReadOnlyList<CreateMediaInput> media)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("media", FormatMedia(media));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                CreateMediaMutationDocument.Instance.Hash.Value,
                "CreateMedia",
                CreateMediaMutationDocument.Instance,
                variables,
                default,
                default);
        }

        private object? FormatProductId(
            string value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            return _iDFormatter.Format(value);
        }

        private object? FormatMedia(
            IReadOnlyList<CreateMediaInput> value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            var list = new List<object?>();
            foreach (CreateMediaInput item in value)
            {
                if (item is null)
                {
                    throw new ArgumentNullException("value_elm");
                }
                list.Add(_createMediaInputFormatter.Format(item));
            }
            return list;
        }

        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
