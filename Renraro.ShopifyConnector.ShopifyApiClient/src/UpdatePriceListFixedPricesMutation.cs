/*
 * Sends the UpdatePriceListFixedPrices mutation, which takes a price list ID, a list of
 * PriceListPriceInput values to add and a list of variant IDs to delete. CreateRequest null-checks
 * every argument and every list element, formats each into a variables dictionary and attaches the
 * shared UpdatePriceListFixedPricesMutationDocument. ExecuteAsync applies the actions gathered by
 * With before sending, while Watch sends the request as built. Both list arguments are formatted
 * element by element, so a formatter runs once per item.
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
    public class UpdatePriceListFixedPricesMutation
        : IUpdatePriceListFixedPricesMutation, IOperationRequestFactory
    {
        /// <summary>
        /// Every copy made through With shares this executor; it runs the request and yields
        /// IUpdatePriceListFixedPricesResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IUpdatePriceListFixedPricesResult> _operationExecutor;
        /// <summary>
        /// Formats the price list ID and each variant ID to delete; pricesToAdd items go through
        /// the second formatter instead.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _priceListPriceInputFormatter;
        /// <summary>
        /// Starts empty. ImmutableArray.Add in With yields a new array, so earlier instances keep
        /// their own action list.
        /// </summary>
        private global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> _configure =
            global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>>.Empty;

        public UpdatePriceListFixedPricesMutation(global::StrawberryShake.IOperationExecutor<IUpdatePriceListFixedPricesResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Both formatters are resolved once, by GraphQL type name, and reused by every copy.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _priceListPriceInputFormatter = serializerResolver.GetInputValueFormatter("PriceListPriceInput");
        }

        /// <summary>
        /// Called only from With, with values taken from an existing instance, so no null checks
        /// are made.
        /// </summary>
        private UpdatePriceListFixedPricesMutation(global::StrawberryShake.IOperationExecutor<IUpdatePriceListFixedPricesResult> operationExecutor, global::System.Collections.Immutable.ImmutableArray<global::System.Action<global::StrawberryShake.OperationRequest>> configure, global::StrawberryShake.Serialization.IInputValueFormatter iDFormatter, global::StrawberryShake.Serialization.IInputValueFormatter priceListPriceInputFormatter)
        {
            _operationExecutor = operationExecutor;
            _configure = configure;
            _iDFormatter = iDFormatter;
            _priceListPriceInputFormatter = priceListPriceInputFormatter;
        }

        Type IOperationRequestFactory.ResultType => typeof(IUpdatePriceListFixedPricesResult);

        public IUpdatePriceListFixedPricesMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure)
        {
            return new UpdatePriceListFixedPricesMutation(_operationExecutor, _configure.Add(configure), _iDFormatter, _priceListPriceInputFormatter);
        }

        /// <summary>
        /// Each of these stores its value in the request's ContextData under an HttpConnection key.
        /// Calling one twice keeps the later value, because the actions run in order.
        /// </summary>
        public IUpdatePriceListFixedPricesMutation WithRequestUri(global::System.Uri requestUri) => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.RequestUri"] = requestUri);

        public IUpdatePriceListFixedPricesMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient) => With(r => r.ContextData["StrawberryShake.Transport.Http.HttpConnection.HttpClient"] = httpClient);

        /// <summary>
        /// Example: ExecuteAsync(listId, [p1, p2], []) sends a two-item pricesToAdd list and an
        /// empty variantIdsToDelete list; passing null for either list throws instead.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IUpdatePriceListFixedPricesResult>> ExecuteAsync(string priceListId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> pricesToAdd, global::System.Collections.Generic.IReadOnlyList<string> variantIdsToDelete, global::System.Threading.CancellationToken cancellationToken = default)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(priceListId, pricesToAdd, variantIdsToDelete);

            foreach (global::System.Action<global::StrawberryShake.OperationRequest> configure in _configure)
            {
                configure(request);
            }

            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The _configure actions are not run here, so settings added with WithRequestUri or
        /// WithHttpClient do not reach this request.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IUpdatePriceListFixedPricesResult>> Watch(string priceListId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> pricesToAdd, global::System.Collections.Generic.IReadOnlyList<string> variantIdsToDelete, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            global::StrawberryShake.OperationRequest request = CreateRequest(priceListId, pricesToAdd, variantIdsToDelete);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string priceListId, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> pricesToAdd, global::System.Collections.Generic.IReadOnlyList<string> variantIdsToDelete)
        {
            // Keys are the GraphQL variable names. Because the arguments are formatted in
            // sequence, the first null argument in argument order is the one that throws.
            var variables = new Dictionary<string, object?>();
            variables.Add("priceListId", FormatPriceListId(priceListId));
            variables.Add("pricesToAdd", FormatPricesToAdd(pricesToAdd));
            variables.Add("variantIdsToDelete", FormatVariantIdsToDelete(variantIdsToDelete));


            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The document hash doubles as the request id; files is null because nothing is
            // uploaded.
            return new global::StrawberryShake.OperationRequest(id: UpdatePriceListFixedPricesMutationDocument.Instance.Hash.Value, name: "UpdatePriceListFixedPrices", document: UpdatePriceListFixedPricesMutationDocument.Instance, variables: variables, files: null, strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatPriceListId(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        private object? FormatPricesToAdd(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Capacity is value.Count because exactly one formatted entry is added per input item.
            // An empty input gives an empty list, which is still sent.
            var list = new global::System.Collections.Generic.List<object?>(value.Count);

            foreach (var item in value)
            {
                if (item == null)
                {
                    // A null element throws with the fixed parameter name value_elm rather than
                    // naming the argument, and the partly built list is dropped.
                    throw new global::System.ArgumentNullException("value_elm");
                }

                list.Add((object?)_priceListPriceInputFormatter.Format(item));
            }

            return list;
        }

        private object? FormatVariantIdsToDelete(global::System.Collections.Generic.IReadOnlyList<string> value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Same shape as FormatPricesToAdd, but each variant ID string is formatted with the ID
            // formatter.
            var list = new global::System.Collections.Generic.List<object?>(value.Count);

            foreach (var item in value)
            {
                if (item == null)
                {
                    throw new global::System.ArgumentNullException("value_elm");
                }

                list.Add((object?)_iDFormatter.Format(item));
            }

            return list;
        }
        /// <summary>
        /// Rebuilds a request from already formatted variables, without element checks or configure
        /// actions.
        /// </summary>
        StrawberryShake.OperationRequest IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) => CreateRequest(variables);
    }
}
