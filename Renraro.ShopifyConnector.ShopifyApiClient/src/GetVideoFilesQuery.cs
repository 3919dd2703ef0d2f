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
    public class GetVideoFilesQuery
        : IGetVideoFilesQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IGetVideoFilesResult> _operationExecutor;
        private readonly IInputValueFormatter _intFormatter;
        private readonly IInputValueFormatter _stringFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public GetVideoFilesQuery(
            IOperationExecutor<IGetVideoFilesResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            if (operationExecutor is null)
            {
                throw new ArgumentNullException(nameof(operationExecutor));
            }

            _operationExecutor = operationExecutor;
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        private GetVideoFilesQuery(
            IOperationExecutor<IGetVideoFilesResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure,
            IInputValueFormatter intFormatter, IInputValueFormatter stringFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _intFormatter = intFormatter;
            _stringFormatter = stringFormatter;
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IGetVideoFilesResult);

        public IGetVideoFilesQuery With(
            Action<OperationRequest> configure) =>
            new GetVideoFilesQuery(
                _operationExecutor,
                _configure.Add(configure), _intFormatter, _stringFormatter);

        public IGetVideoFilesQuery WithRequestUri(Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IGetVideoFilesQuery WithHttpClient(HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<IGetVideoFilesResult>> ExecuteAsync(
            int num, string? cursor,
            CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(num, cursor);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<IGetVideoFilesResult>> Watch(
            int num, string? cursor,
            ExecutionStrategy? strategy = null)
        {
            var request = CreateRequest(num, cursor);

            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private OperationRequest CreateRequest(
            int num, string? cursor)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("num", FormatNum(num));
            variables.Add("cursor", FormatCursor(cursor));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                id: GetVideoFilesQueryDocument.Instance.Hash.Value,
                name: "GetVideoFiles",
                document: GetVideoFilesQueryDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        }

        private object? FormatNum(int value)
        {
            return _intFormatter.Format(value);
        }

        private object? FormatCursor(string? value)
        {
            // The first page has no cursor, which is sent as null.
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
