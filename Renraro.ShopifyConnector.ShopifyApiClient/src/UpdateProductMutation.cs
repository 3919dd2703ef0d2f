/*
 * Sends the UpdateProduct mutation, whose single variable is a ProductInput. CreateRequest
 * null-checks the input, formats it with the ProductInput formatter and pairs it with
 * UpdateProductMutationDocument, whose hash becomes the request id. With, WithRequestUri and
 * WithHttpClient return new instances that carry an extra configure action, and only ExecuteAsync
 * applies those actions before sending.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateProductMutation
        : IUpdateProductMutation, IOperationRequestFactory
    {
        /// <summary>
        /// Set once and passed unchanged to every copy; it runs the request and returns
        /// IUpdateProductResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IUpdateProductResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productInputFormatter;
        /// <summary>
        /// Each With call produces a new array through ImmutableArray.Add, so the instance With was
        /// called on keeps its old list.
        /// </summary>
        private global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public UpdateProductMutation(global::StrawberryShake.IOperationExecutor<IUpdateProductResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // No ID formatter is resolved, because the only variable is the ProductInput.
            _productInputFormatter = serializerResolver.GetInputValueFormatter("ProductInput");
        }

        /// <summary>
        /// Reached only from With; the arguments come from an existing instance, so none are
        /// null-checked again.
        /// </summary>
        private UpdateProductMutation(global::StrawberryShake.IOperationExecutor<IUpdateProductResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter productInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _productInputFormatter = productInputFormatter;
        }

        Type IOperationRequestFactory.ResultType => typeof(IUpdateProductResult);

        public IUpdateProductMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new UpdateProductMutation(_operationExecutor, _configure.Add(configure), _productInputFormatter);
        }

        /// <summary>
        /// These actions only write ContextData entries; they take effect when ExecuteAsync runs
        /// them against the freshly built request.
        /// </summary>
        public IUpdateProductMutation WithRequestUri(global::System.Uri requestUri) => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IUpdateProductMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient) => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// A null input throws ArgumentNullException from FormatInput before any configure action
        /// runs or anything is sent.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IUpdateProductResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(input);

            foreach (global::System.Action<global::StrawberryShake.OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Skips the _configure actions, so a URI or HttpClient set through With is ignored here.
        /// The strategy may be null and is forwarded as is.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IUpdateProductResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(input);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput input)
        {
            var variables = new Dictionary<string, object?>();
            // The request carries the formatted ProductInput under the variable name input.
            variables.Add("input", FormatInput(input));


            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The request strategy is Default and no files are attached.
            return new global::StrawberryShake.OperationRequest(id: UpdateProductMutationDocument.Instance.Hash.Value, name: "UpdateProduct", document: UpdateProductMutationDocument.Instance, variables: variables, files: null, strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatInput(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _productInputFormatter.Format(value);
        }
        /// <summary>
        /// Builds a request from preformatted variables without null checks or configure actions.
        /// </summary>
        StrawberryShake.OperationRequest IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) => CreateRequest(variables);
    }
}
