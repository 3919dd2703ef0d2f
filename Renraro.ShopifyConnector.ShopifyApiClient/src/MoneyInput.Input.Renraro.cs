/*
 * Gives MoneyInput its amount and currency code, each backed by a value field and a flag that the
 * setter raises. MoneyInputInputValueFormatter reads the flags through IMoneyInputInfo and writes
 * only the fields whose flag is true, so an object whose setters never ran formats to an empty
 * field list.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    public partial class MoneyInput : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMoneyInputInfo, global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput>
    {
        public decimal Amount
        {
            get
            {
                return _value_amount;
            }
            set
            {
                // Amount is a value type, so an unset Amount reads 0 yet is left out of the
                // output. Assigning 0 explicitly raises the flag and sends it.
                _set_amount = true;
                _value_amount = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMoneyInputInfo.IsAmountSet
        {
            get
            {
                return _set_amount;
            }
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode CurrencyCode
        {
            get
            {
                return _value_currencyCode;
            }
            set
            {
                _set_currencyCode = true;
                _value_currencyCode = value;
            }
        }

        /// <summary>
        /// If the flag is false, the currencyCode field is not written, whatever the default enum
        /// value reads.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMoneyInputInfo.IsCurrencyCodeSet
        {
            get
            {
                return _set_currencyCode;
            }
        }
    }
}
