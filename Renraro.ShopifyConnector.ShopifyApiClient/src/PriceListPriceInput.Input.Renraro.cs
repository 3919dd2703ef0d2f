/*
 * Holds a price-list entry's variant ID, price and optional compare-at price, each with a flag
 * that its setter raises. PriceListPriceInputInputValueFormatter emits only the flagged fields, in
 * the order variantId, price, compareAtPrice. It formats both prices with the MoneyInput
 * formatter.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    public partial class PriceListPriceInput : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPriceListPriceInputInfo, global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput>
    {
        public string VariantId
        {
            get
            {
                // The ! only silences the nullable warning. Before any assignment this returns
                // null despite the non-nullable type.
                return _value_variantId!;
            }
            set
            {
                // A null assigned here still raises the flag, and formatting then throws
                // ArgumentNullException for this field.
                _set_variantId = true;
                _value_variantId = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPriceListPriceInputInfo.IsVariantIdSet
        {
            get
            {
                return _set_variantId;
            }
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput Price
        {
            get
            {
                // As with VariantId, a null assigned here makes FormatPrice throw. Never assigning
                // it omits price from the output.
                return _value_price!;
            }
            set
            {
                _set_price = true;
                _value_price = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPriceListPriceInputInfo.IsPriceSet
        {
            get
            {
                return _set_price;
            }
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput? CompareAtPrice
        {
            get
            {
                return _value_compareAtPrice!;
            }
            set
            {
                // Unlike Price, null is allowed here. With the flag raised, compareAtPrice is sent
                // as an explicit null rather than left out.
                _set_compareAtPrice = true;
                _value_compareAtPrice = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPriceListPriceInputInfo.IsCompareAtPriceSet
        {
            get
            {
                return _set_compareAtPrice;
            }
        }
    }
}
