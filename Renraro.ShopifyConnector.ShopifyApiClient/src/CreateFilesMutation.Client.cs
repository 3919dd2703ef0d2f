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
    /// <![CDATA[mutation CreateFiles($files: [FileCreateInput!]!) { fileCreate(files: $files) { files { __typename id fileStatus ... on GenericFile { url mimeType originalFileSize } ... on ExternalVideo { embedUrl host originUrl status } ... on Model3d { originalSource { url mimeType originalFileSize } } ... on Video { originalSource { url mimeType filename fileSize duration format } preview { image { url width height } status } } } userErrors { __typename field message } } }]]>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateFilesMutation
        : ICreateFilesMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<ICreateFilesResult> _operationExecutor;
        private readonly IInputValueFormatter _fileCreateInputFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public CreateFilesMutation(
            IOperationExecutor<ICreateFilesResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor
                ?? throw new ArgumentNullException(nameof(operationExecutor));
            _fileCreateInputFormatter = serializerResolver.GetInputValueFormatter("FileCreateInput");
        }

        private CreateFilesMutation(
            IOperationExecutor<ICreateFilesResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure,
            IInputValueFormatter fileCreateInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _fileCreateInputFormatter = fileCreateInputFormatter;
        }

        Type IOperationRequestFactory.ResultType
            => typeof(ICreateFilesResult);

        public ICreateFilesMutation With(
            Action<OperationRequest> configure)
            => new CreateFilesMutation(
                _operationExecutor,
                _configure.Add(configure),
                _fileCreateInputFormatter);

        public ICreateFilesMutation WithRequestUri(
            Uri requestUri)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public ICreateFilesMutation WithHttpClient(
            HttpClient httpClient)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<ICreateFilesResult>> ExecuteAsync(
            IReadOnlyList<FileCreateInput> files,
            CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(files);

            foreach (Action<OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<ICreateFilesResult>> Watch(
            IReadOnlyList<FileCreateInput> files,
            ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(files);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            IReadOnlyList<FileCreateInput> files)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("files", FormatFiles(files));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                CreateFilesMutationDocument.Instance.Hash.Value,
                "CreateFiles",
                CreateFilesMutationDocument.Instance,
                variables,
                default,
                default);
        }

        private object? FormatFiles(
            IReadOnlyList<FileCreateInput> value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            var list = new List<object?>();
            foreach (FileCreateInput item in value)
            {
                if (item is null)
                {
                    throw new ArgumentNullException("value_elm");
                }
                list.Add(_fileCreateInputFormatter.Format(item));
            }
            return list;
        }

        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
