using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.CodeDom.Compiler;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreateMutation
        : IStagedUploadsCreateMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IStagedUploadsCreateResult> _operationExecutor;
        private readonly IInputValueFormatter _stagedUploadInputFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public StagedUploadsCreateMutation(
            IOperationExecutor<IStagedUploadsCreateResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            if (operationExecutor is null)
            {
                throw new ArgumentNullException(nameof(operationExecutor));
            }

            _operationExecutor = operationExecutor;
            _stagedUploadInputFormatter = serializerResolver.GetInputValueFormatter("StagedUploadInput");
        }

        private StagedUploadsCreateMutation(
            IOperationExecutor<IStagedUploadsCreateResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure,
            IInputValueFormatter stagedUploadInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _stagedUploadInputFormatter = stagedUploadInputFormatter;
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IStagedUploadsCreateResult);

        public IStagedUploadsCreateMutation With(
            Action<OperationRequest> configure) =>
            new StagedUploadsCreateMutation(
                _operationExecutor,
                _configure.Add(configure), _stagedUploadInputFormatter);

        public IStagedUploadsCreateMutation WithRequestUri(Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IStagedUploadsCreateMutation WithHttpClient(HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<IStagedUploadsCreateResult>> ExecuteAsync(
            IReadOnlyList<StagedUploadInput> input,
            CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(input);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<IStagedUploadsCreateResult>> Watch(
            IReadOnlyList<StagedUploadInput> input,
            ExecutionStrategy? strategy = null)
        {
            var request = CreateRequest(input);

            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private OperationRequest CreateRequest(
            IReadOnlyList<StagedUploadInput> input)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("input", FormatInput(input));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                id: StagedUploadsCreateMutationDocument.Instance.Hash.Value,
                name: "StagedUploadsCreate",
                document: StagedUploadsCreateMutationDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        }

        private object? FormatInput(IReadOnlyList<StagedUploadInput> value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            var list = new List<object?>();
            foreach (var value_elm in value)
            {
                if (value_elm is null)
                {
                    throw new ArgumentNullException(nameof(value_elm));
                }
                list.Add(_stagedUploadInputFormatter.Format(value_elm));
            }
            return list;
        }

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
