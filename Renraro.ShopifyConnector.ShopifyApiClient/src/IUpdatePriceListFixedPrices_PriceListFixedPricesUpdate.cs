/*
 * Payload of the fixed-price update: deleted variant ids, the price list, the prices added and the
 * user errors.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate
    {
        /// <summary>
        /// Both the list and its entries are nullable, so a null list and null ids must be skipped
        /// when matching them against the ids that were sent.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string?>? DeletedFixedPriceVariantIds { get; }
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList PriceList { get; }
        /// <summary>
        /// A non-null list with one entry for each price added, each exposing only its price.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded> PricesAdded { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors> UserErrors { get; }
    }
}
