/*
 * Request object for changing the fixed prices on a price list. With, WithRequestUri and
 * WithHttpClient return this interface so settings chain. ExecuteAsync or Watch then sends the
 * price list id, the prices to add and the variant ids whose fixed prices to delete, all in one
 * request.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IUpdatePriceListFixedPricesMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        IUpdatePriceListFixedPricesMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IUpdatePriceListFixedPricesMutation WithRequestUri(global::System.Uri requestUri);

        IUpdatePriceListFixedPricesMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Additions and deletions for one price list travel together in one call. Both lists are
        /// non-null parameters, so an empty list stands for nothing to add or delete. Cancellation
        /// defaults to none.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult>> ExecuteAsync(
            string priceListId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> pricesToAdd,
            global::System.Collections.Generic.IReadOnlyList<string> variantIdsToDelete,
            global::System.Threading.CancellationToken cancellationToken =  default);

        /// <summary>
        /// Takes the same three variables as ExecuteAsync. A null strategy leaves execution to the
        /// client's default.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult>> Watch(
            string priceListId,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput> pricesToAdd,
            global::System.Collections.Generic.IReadOnlyList<string> variantIdsToDelete,
            global::StrawberryShake.ExecutionStrategy? strategy = null);
    }
}
