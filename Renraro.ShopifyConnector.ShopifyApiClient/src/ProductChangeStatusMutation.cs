/*
 * Sends the ProductChangeStatus GraphQL mutation, which takes a product ID and a ProductStatus
 * value, through an injected operation executor. The ID and ProductStatus input formatters are
 * resolved once in the constructor. They are carried, with the executor, into each copy that With
 * creates with an added request-configuring action. ExecuteAsync and Watch call CreateRequest to
 * format both arguments into a variables dictionary and pair it with
 * ProductChangeStatusMutationDocument. ExecuteAsync then applies the stored actions in order
 * before awaiting the executor's result.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using IOperationResult = StrawberryShake.IOperationResult<Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusResult>;
using System.Collections.Immutable;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductChangeStatusMutation
        : IProductChangeStatusMutation
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IProductChangeStatusResult> _operationExecutor;
        private readonly IInputValueFormatter _iDFormatter;
        /// <summary>
        /// FormatStatus passes the status straight to this formatter, with no null check, unlike
        /// the ID.
        /// </summary>
        private readonly IInputValueFormatter _productStatusFormatter;

        private readonly global::System.Collections.Immutable.ImmutableArray<
            global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<
                    global::System.Action<global::StrawberryShake.OperationRequest>>
                .Empty;

        public ProductChangeStatusMutation(
            IOperationExecutor<IProductChangeStatusResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _productStatusFormatter = serializerResolver.GetInputValueFormatter("ProductStatus");
        }

        /// <summary>
        /// Used only by With; copying both formatters avoids resolving them again for each derived
        /// object.
        /// </summary>
        private ProductChangeStatusMutation(
            IOperationExecutor<IProductChangeStatusResult> operationExecutor,
            global::System.Collections.Immutable.ImmutableArray<
                global::System.Action<global::StrawberryShake.OperationRequest>> configure,
            IInputValueFormatter iDFormatter,
            IInputValueFormatter productStatusFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _productStatusFormatter = productStatusFormatter;
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(IProductChangeStatusResult);

        /// <summary>
        /// For example, mutation.WithRequestUri(u) returns a new object with one action while
        /// mutation itself still has none, so both can be used independently.
        /// </summary>
        public IProductChangeStatusMutation With(
            global::System.Action<global::StrawberryShake.OperationRequest> configure) =>
            new ProductChangeStatusMutation(
                _operationExecutor,
                _configure.Add(configure),
                _iDFormatter,
                _productStatusFormatter
            );

        public IProductChangeStatusMutation WithRequestUri(global::System.Uri requestUri) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IProductChangeStatusMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient) =>
            With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// A null id throws ArgumentNullException before sending; status has no such check here.
        /// </summary>
        public async global::System.Threading.Tasks.Task<IOperationResult> ExecuteAsync(
            string id, ProductStatus status,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request =
                CreateRequest(id, status);

            foreach (var action in _configure)
            {
                action(request);
            }

            // The executor's result is returned as it is; nothing here inspects it.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<IOperationResult> Watch(
            string id, ProductStatus status,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Watch builds the request the same way but does not apply the stored actions.
            global::StrawberryShake.OperationRequest request =
                CreateRequest(id, status);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string id, ProductStatus status)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("Id", FormatId(id));
            variables.Add("status", FormatStatus(status));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The id is taken from the document hash and the name is fixed, so only the variables
            // differ between requests.
            return new global::StrawberryShake.OperationRequest(
                id: ProductChangeStatusMutationDocument.Instance.Hash.Value,
                name: "ProductChangeStatus",
                document: ProductChangeStatusMutationDocument.Instance,
                variables: variables,
                files: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatId(
            string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(
                value);
        }

        private object? FormatStatus(
            ProductStatus value)
        {
            return _productStatusFormatter.Format(
                value);
        }

        /// <summary>
        /// Forwards an external variables dictionary without the FormatId null check or any
        /// formatting, so its values must already be in the form that is sent.
        /// </summary>
        global::StrawberryShake.OperationRequest
            global::StrawberryShake.IOperationRequestFactory.Create(
                global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables) =>
            CreateRequest(variables);
    }
}
