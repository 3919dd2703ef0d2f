/*
 * Holds one price for a named market and turns it into a Shopify price-list entry for a variant.
 * The currency comes from the caller, and Market is not written into the entry.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class PriceForMarket
{
    public string Market { get; set; }

    public decimal Price { get; }

    public PriceForMarket(string market, decimal price)
    {
        Price = price;
        Market = market;
    }

    public PriceListPriceInput ToShopifyModel(string variantId, CurrencyCode currency)
    {
        var priceInput = new PriceListPriceInput
        {
            VariantId = variantId,
            Price = new MoneyInput
            {
                Amount = Price,
                CurrencyCode = currency
            }
        };

        return priceInput;
    }
}
