/*
 * Holds a price for a named market and turns it into a Shopify price list entry for one variant.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class PriceForMarket
{
    public string? Market { get; set; }
    public decimal Price { get; }

    public PriceForMarket(string? market, decimal price)
    {
        Market = market;
        Price = price;
    }

    public PriceListPriceInput ToShopifyModel(string variantId, CurrencyCode currency)
    {
        // Market is not part of the result; the amount is sent unchanged in the given currency.
        var inventoryCount = new PriceListPriceInput()
        {
            VariantId = variantId,
            Price = new MoneyInput
            {
                Amount = Price,
                CurrencyCode = currency
            }
        };

        return inventoryCount;
    }
}
