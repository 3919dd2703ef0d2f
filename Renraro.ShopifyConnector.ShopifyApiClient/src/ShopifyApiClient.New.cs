namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PublishablePublishMutationDocument : global::StrawberryShake.IDocument
    {
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "bbce36759d968e9d289f1de2a6a5f3dd");

        private PublishablePublishMutationDocument() { }

        public global::StrawberryShake.OperationKind Kind { get { return global::StrawberryShake.OperationKind.Mutation; } }

        public global::System.ReadOnlySpan<byte> Body { get { return new byte[] {109,117,116,97,116,105,111,110,32,80,117,98,108,105,115,104,97,98,108,101,80,117,98,108,105,115,104,40,36,105,100,58,32,73,68,33,44,32,36,105,110,112,117,116,58,32,91,80,117,98,108,105,99,97,116,105,111,110,73,110,112,117,116,33,93,33,41,32,123,32,112,117,98,108,105,115,104,97,98,108,101,80,117,98,108,105,115,104,40,105,100,58,32,36,105,100,44,32,105,110,112,117,116,58,32,36,105,110,112,117,116,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,117,115,101,114,69,114,114,111,114,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,102,105,101,108,100,32,109,101,115,115,97,103,101,32,125,32,125,32,125}; } }

        public override string ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        public static PublishablePublishMutationDocument Instance { get; } = new PublishablePublishMutationDocument();
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PublishablePublishMutation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _publicationInputFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public PublishablePublishMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _publicationInputFormatter = serializerResolver.GetInputValueFormatter("PublicationInput");
        }

        private PublishablePublishMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter, global::StrawberryShake.Serialization.IInputValueFormatter publicationInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _publicationInputFormatter = publicationInputFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new PublishablePublishMutation(_operationExecutor, _configure.Add(configure), _iDFormatter, _publicationInputFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult>> ExecuteAsync(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(id, input);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult>> Watch(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(id, input);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object>();

            variables.Add("id", FormatId(id));
            variables.Add("input", FormatInput(input));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: PublishablePublishMutationDocument.Instance.Hash.Value,
                name: "PublishablePublish",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.PublishablePublishMutationDocument.Instance,
                variables: variables);
        }

        private object FormatId(System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object FormatInput(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var formattedList = new global::System.Collections.Generic.List<object>();

            foreach (var item in value)
            {
                if (item is null)
                {
                    throw new global::System.ArgumentNullException("value_elm");
                }

                formattedList.Add(_publicationInputFormatter.Format(item));
            }

            return formattedList;
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PublishableUnpublishMutationDocument : global::StrawberryShake.IDocument
    {
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "bfa032484c49c8a7d976fc1f8905ab7c");

        private PublishableUnpublishMutationDocument() { }

        public global::StrawberryShake.OperationKind Kind { get { return global::StrawberryShake.OperationKind.Mutation; } }

        public global::System.ReadOnlySpan<byte> Body { get { return new byte[] {109,117,116,97,116,105,111,110,32,80,117,98,108,105,115,104,97,98,108,101,85,110,112,117,98,108,105,115,104,40,36,105,100,58,32,73,68,33,44,32,36,105,110,112,117,116,58,32,91,80,117,98,108,105,99,97,116,105,111,110,73,110,112,117,116,33,93,33,41,32,123,32,112,117,98,108,105,115,104,97,98,108,101,85,110,112,117,98,108,105,115,104,40,105,100,58,32,36,105,100,44,32,105,110,112,117,116,58,32,36,105,110,112,117,116,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,117,115,101,114,69,114,114,111,114,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,102,105,101,108,100,32,109,101,115,115,97,103,101,32,125,32,125,32,125}; } }

        public override string ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        public static PublishableUnpublishMutationDocument Instance { get; } = new PublishableUnpublishMutationDocument();
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PublishableUnpublishMutation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _publicationInputFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public PublishableUnpublishMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _publicationInputFormatter = serializerResolver.GetInputValueFormatter("PublicationInput");
        }

        private PublishableUnpublishMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter, global::StrawberryShake.Serialization.IInputValueFormatter publicationInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _publicationInputFormatter = publicationInputFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new PublishableUnpublishMutation(_operationExecutor, _configure.Add(configure), _iDFormatter, _publicationInputFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult>> ExecuteAsync(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(id, input);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult>> Watch(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(id, input);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object>();

            variables.Add("id", FormatId(id));
            variables.Add("input", FormatInput(input));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: PublishableUnpublishMutationDocument.Instance.Hash.Value,
                name: "PublishableUnpublish",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.PublishableUnpublishMutationDocument.Instance,
                variables: variables);
        }

        private object FormatId(System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object FormatInput(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var formattedList = new global::System.Collections.Generic.List<object>();

            foreach (var item in value)
            {
                if (item is null)
                {
                    throw new global::System.ArgumentNullException("value_elm");
                }

                formattedList.Add(_publicationInputFormatter.Format(item));
            }

            return formattedList;
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ReorderProductImagesMutationDocument : global::StrawberryShake.IDocument
    {
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "960cfc996ddb67a88d57359f45cf53d7");

        private ReorderProductImagesMutationDocument() { }

        public global::StrawberryShake.OperationKind Kind { get { return global::StrawberryShake.OperationKind.Mutation; } }

        public global::System.ReadOnlySpan<byte> Body { get { return new byte[] {109,117,116,97,116,105,111,110,32,82,101,111,114,100,101,114,80,114,111,100,117,99,116,73,109,97,103,101,115,40,36,105,100,58,32,73,68,33,44,32,36,109,111,118,101,115,58,32,91,77,111,118,101,73,110,112,117,116,33,93,33,41,32,123,32,112,114,111,100,117,99,116,82,101,111,114,100,101,114,77,101,100,105,97,40,105,100,58,32,36,105,100,44,32,109,111,118,101,115,58,32,36,109,111,118,101,115,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,106,111,98,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,100,32,125,32,125,32,125}; } }

        public override string ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        public static ReorderProductImagesMutationDocument Instance { get; } = new ReorderProductImagesMutationDocument();
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ReorderProductImagesMutation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _moveInputFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public ReorderProductImagesMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _moveInputFormatter = serializerResolver.GetInputValueFormatter("MoveInput");
        }

        private ReorderProductImagesMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter, global::StrawberryShake.Serialization.IInputValueFormatter moveInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _moveInputFormatter = moveInputFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new ReorderProductImagesMutation(_operationExecutor, _configure.Add(configure), _iDFormatter, _moveInputFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult>> ExecuteAsync(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MoveInput> moves, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(id, moves);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult>> Watch(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MoveInput> moves, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(id, moves);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MoveInput> moves)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object>();

            variables.Add("id", FormatId(id));
            variables.Add("moves", FormatMoves(moves));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: ReorderProductImagesMutationDocument.Instance.Hash.Value,
                name: "ReorderProductImages",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.ReorderProductImagesMutationDocument.Instance,
                variables: variables);
        }

        private object FormatId(System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object FormatMoves(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MoveInput> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var formattedList = new global::System.Collections.Generic.List<object>();

            foreach (var item in value)
            {
                if (item is null)
                {
                    throw new global::System.ArgumentNullException("value_elm");
                }

                formattedList.Add(_moveInputFormatter.Format(item));
            }

            return formattedList;
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ReorderVariantsMutationDocument : global::StrawberryShake.IDocument
    {
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "51e59347be648d86e88530a7dcca4a0f");

        private ReorderVariantsMutationDocument() { }

        public global::StrawberryShake.OperationKind Kind { get { return global::StrawberryShake.OperationKind.Mutation; } }

        public global::System.ReadOnlySpan<byte> Body { get { return new byte[] {109,117,116,97,116,105,111,110,32,82,101,111,114,100,101,114,86,97,114,105,97,110,116,115,40,36,112,114,111,100,117,99,116,73,100,58,32,73,68,33,44,32,36,112,111,115,105,116,105,111,110,115,58,32,91,80,114,111,100,117,99,116,86,97,114,105,97,110,116,80,111,115,105,116,105,111,110,73,110,112,117,116,33,93,33,41,32,123,32,112,114,111,100,117,99,116,86,97,114,105,97,110,116,115,66,117,108,107,82,101,111,114,100,101,114,40,112,111,115,105,116,105,111,110,115,58,32,36,112,111,115,105,116,105,111,110,115,44,32,112,114,111,100,117,99,116,73,100,58,32,36,112,114,111,100,117,99,116,73,100,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,117,115,101,114,69,114,114,111,114,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,102,105,101,108,100,32,109,101,115,115,97,103,101,32,125,32,125,32,125}; } }

        public override string ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }

        public static ReorderVariantsMutationDocument Instance { get; } = new ReorderVariantsMutationDocument();
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ReorderVariantsMutation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productVariantPositionInputFormatter;
        private readonly global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure = global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public ReorderVariantsMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _productVariantPositionInputFormatter = serializerResolver.GetInputValueFormatter("ProductVariantPositionInput");
        }

        private ReorderVariantsMutation(global::StrawberryShake.IOperationExecutor<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter productVariantPositionInputFormatter, global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _productVariantPositionInputFormatter = productVariantPositionInputFormatter;
            _iDFormatter = iDFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new ReorderVariantsMutation(_operationExecutor, _configure.Add(configure), _productVariantPositionInputFormatter, _iDFormatter);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsMutation WithRequestUri(global::System.Uri requestUri)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient)
        {
            return With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult>> ExecuteAsync(global::System.String productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantPositionInput> positions, global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productId, positions);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult>> Watch(global::System.String productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantPositionInput> positions, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(productId, positions);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(System.String productId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantPositionInput> positions)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object>();

            variables.Add("productId", FormatProductId(productId));
            variables.Add("positions", FormatPositions(positions));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: ReorderVariantsMutationDocument.Instance.Hash.Value,
                name: "ReorderVariants",
                document: global::Renraro.ShopifyConnector.ShopifyApiClient.ReorderVariantsMutationDocument.Instance,
                variables: variables);
        }

        private object FormatProductId(System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object FormatPositions(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantPositionInput> value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            var formattedList = new global::System.Collections.Generic.List<object>();

            foreach (var item in value)
            {
                if (item is null)
                {
                    throw new global::System.ArgumentNullException("value_elm");
                }

                formattedList.Add(_productVariantPositionInputFormatter.Format(item));
            }

            return formattedList;
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}
