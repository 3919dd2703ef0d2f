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
    public class UpdateFilesMutation
        : IUpdateFilesMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IUpdateFilesResult> _operationExecutor;
        private readonly IInputValueFormatter _fileUpdateInputFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public UpdateFilesMutation(
            IOperationExecutor<IUpdateFilesResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            if (operationExecutor is null)
            {
                throw new ArgumentNullException(nameof(operationExecutor));
            }

            _operationExecutor = operationExecutor;
            _fileUpdateInputFormatter = serializerResolver.GetInputValueFormatter("FileUpdateInput");
        }

        private UpdateFilesMutation(
            IOperationExecutor<IUpdateFilesResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure,
            IInputValueFormatter fileUpdateInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _fileUpdateInputFormatter = fileUpdateInputFormatter;
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IUpdateFilesResult);

        public IUpdateFilesMutation With(
            Action<OperationRequest> configure) =>
            new UpdateFilesMutation(
                _operationExecutor,
                _configure.Add(configure), _fileUpdateInputFormatter);

        public IUpdateFilesMutation WithRequestUri(Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IUpdateFilesMutation WithHttpClient(HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<IUpdateFilesResult>> ExecuteAsync(
            IReadOnlyList<FileUpdateInput> files,
            CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(files);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<IUpdateFilesResult>> Watch(
            IReadOnlyList<FileUpdateInput> files,
            ExecutionStrategy? strategy = null)
        {
            var request = CreateRequest(files);

            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private OperationRequest CreateRequest(
            IReadOnlyList<FileUpdateInput> files)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("files", FormatFiles(files));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                id: UpdateFilesMutationDocument.Instance.Hash.Value,
                name: "UpdateFiles",
                document: UpdateFilesMutationDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        }

        private object? FormatFiles(IReadOnlyList<FileUpdateInput> value)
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
                list.Add(_fileUpdateInputFormatter.Format(value_elm));
            }
            return list;
        }

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
