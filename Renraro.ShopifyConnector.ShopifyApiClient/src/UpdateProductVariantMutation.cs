using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.CodeDom.Compiler;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariantMutation
        : IUpdateProductVariantMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IUpdateProductVariantResult> _operationExecutor;
        private readonly IInputValueFormatter _iDFormatter;
        private readonly IInputValueFormatter _productVariantsBulkInputFormatter;
        private readonly ImmutableArray<Action<OperationRequest>> _configure =
            ImmutableArray<Action<OperationRequest>>.Empty;

        public UpdateProductVariantMutation(
            IOperationExecutor<IUpdateProductVariantResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            if (operationExecutor is null)
            {
                throw new ArgumentNullException(nameof(operationExecutor));
            }

            _operationExecutor = operationExecutor;
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _productVariantsBulkInputFormatter = serializerResolver.GetInputValueFormatter("ProductVariantsBulkInput");
        }

        private UpdateProductVariantMutation(
            IOperationExecutor<IUpdateProductVariantResult> operationExecutor,
            ImmutableArray<Action<OperationRequest>> configure,
            IInputValueFormatter iDFormatter, IInputValueFormatter productVariantsBulkInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _productVariantsBulkInputFormatter = productVariantsBulkInputFormatter;
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IUpdateProductVariantResult);

        public IUpdateProductVariantMutation With(
            Action<OperationRequest> configure) =>
            new UpdateProductVariantMutation(
                _operationExecutor,
                _configure.Add(configure), _iDFormatter, _productVariantsBulkInputFormatter);

        public IUpdateProductVariantMutation WithRequestUri(Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IUpdateProductVariantMutation WithHttpClient(HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        public async Task<IOperationResult<IUpdateProductVariantResult>> ExecuteAsync(
            string productId, IReadOnlyList<ProductVariantsBulkInput> variants,
            CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productId, variants);

            foreach (var configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public IObservable<IOperationResult<IUpdateProductVariantResult>> Watch(
            string productId, IReadOnlyList<ProductVariantsBulkInput> variants,
            ExecutionStrategy? strategy = null)
        {
            var request = CreateRequest(productId, variants);

            return _operationExecutor.Watch(
                request,
                strategy);
        }

        private OperationRequest CreateRequest(
            string productId, IReadOnlyList<ProductVariantsBulkInput> variants)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("variants", FormatVariants(variants));

            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(
            IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                id: UpdateProductVariantMutationDocument.Instance.Hash.Value,
                name: "UpdateProductVariant",
                document: UpdateProductVariantMutationDocument.Instance,
                variables: variables,
                strategy: RequestStrategy.Default);
        }

        private object? FormatProductId(string value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object? FormatVariants(IReadOnlyList<ProductVariantsBulkInput> value)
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
                list.Add(_productVariantsBulkInputFormatter.Format(value_elm));
            }
            return list;
        }

        OperationRequest IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);
    }
}
