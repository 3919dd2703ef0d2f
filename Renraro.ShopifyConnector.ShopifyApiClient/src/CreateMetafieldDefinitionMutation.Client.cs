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
    /// <![CDATA[mutation CreateMetafieldDefinition($definition: MetafieldDefinitionInput!) { metafieldDefinitionCreate(definition: $definition) { __typename createdDefinition { __typename id } userErrors { __typename field message } } }]]>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateMetafieldDefinitionMutation
        : ICreateMetafieldDefinitionMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<ICreateMetafieldDefinitionResult> _operationExecutor;
        private readonly IInputValueFormatter _metafieldDefinitionInputFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public CreateMetafieldDefinitionMutation(
            IOperationExecutor<ICreateMetafieldDefinitionResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor
                ?? throw new ArgumentNullException(nameof(operationExecutor));
            _metafieldDefinitionInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldDefinitionInput");
        }

        private CreateMetafieldDefinitionMutation(
            IOperationExecutor<ICreateMetafieldDefinitionResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure,
            IInputValueFormatter metafieldDefinitionInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _metafieldDefinitionInputFormatter = metafieldDefinitionInputFormatter;
        }

        Type IOperationRequestFactory.ResultType
            => typeof(ICreateMetafieldDefinitionResult);

        public ICreateMetafieldDefinitionMutation With(
            Action<OperationRequest> configure)
            => new CreateMetafieldDefinitionMutation(
                _operationExecutor,
                _configure.Add(configure),
                _metafieldDefinitionInputFormatter);

        public ICreateMetafieldDefinitionMutation WithRequestUri(
            Uri requestUri)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public ICreateMetafieldDefinitionMutation WithHttpClient(
            HttpClient httpClient)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<ICreateMetafieldDefinitionResult>> ExecuteAsync(
            MetafieldDefinitionInput definition,
            CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(definition);

            foreach (Action<OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<ICreateMetafieldDefinitionResult>> Watch(
            MetafieldDefinitionInput definition,
            ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(definition);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            MetafieldDefinitionInput definition)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("definition", FormatDefinition(definition));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                CreateMetafieldDefinitionMutationDocument.Instance.Hash.Value,
                "CreateMetafieldDefinition",
                CreateMetafieldDefinitionMutationDocument.Instance,
                variables,
                default,
                default);
        }

        private object? FormatDefinition(
            MetafieldDefinitionInput value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            return _metafieldDefinitionInputFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
