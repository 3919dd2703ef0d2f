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
    /// <![CDATA[mutation CreateOptions($productId: ID!, $options: [OptionCreateInput!]!) { productOptionsCreate(productId: $productId, options: $options) { __typename product { __typename options(first: 250) { __typename id name position } } userErrors { __typename field message code } } }]]>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateOptionsMutation
        : ICreateOptionsMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<ICreateOptionsResult> _operationExecutor;
        private readonly IInputValueFormatter _iDFormatter;
        private readonly IInputValueFormatter _optionCreateInputFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public CreateOptionsMutation(
            IOperationExecutor<ICreateOptionsResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor
                ?? throw new ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _optionCreateInputFormatter = serializerResolver.GetInputValueFormatter("OptionCreateInput");
        }

        private CreateOptionsMutation(
            IOperationExecutor<ICreateOptionsResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure,
            IInputValueFormatter optionCreateInputFormatter,
            IInputValueFormatter iDFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _optionCreateInputFormatter = optionCreateInputFormatter;
            _iDFormatter = iDFormatter;
        }

        Type IOperationRequestFactory.ResultType
            => typeof(ICreateOptionsResult);

        public ICreateOptionsMutation With(
            Action<OperationRequest> configure)
            => new CreateOptionsMutation(
                _operationExecutor,
                _configure.Add(configure),
                _optionCreateInputFormatter,
                _iDFormatter);

        public ICreateOptionsMutation WithRequestUri(
            Uri requestUri)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public ICreateOptionsMutation WithHttpClient(
            HttpClient httpClient)
            => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<ICreateOptionsResult>> ExecuteAsync(
            string productId,
            IReadOnlyList<OptionCreateInput> options,
            CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest(productId, options);

            foreach (Action<OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<ICreateOptionsResult>> Watch(
            string productId,
            IReadOnlyList<OptionCreateInput> options,
            ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(productId, options);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(
            string productId,
            IReadOnlyList<OptionCreateInput> options)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("options", FormatOptions(options));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                CreateOptionsMutationDocument.Instance.Hash.Value,
                "CreateOptions",
                CreateOptionsMutationDocument.Instance,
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

        private object? FormatOptions(
            IReadOnlyList<OptionCreateInput> value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            var list = new List<object?>();
            foreach (OptionCreateInput item in value)
            {
                if (item is null)
                {
                    throw new ArgumentNullException("value_elm");
                }
                list.Add(_optionCreateInputFormatter.Format(item));
            }
            return list;
        }

        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
