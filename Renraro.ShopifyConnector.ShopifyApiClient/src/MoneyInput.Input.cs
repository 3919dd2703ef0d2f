namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class MoneyInput : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMoneyInputInfo, global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput>
    {
        private decimal _value_amount;
        private bool _set_amount;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode _value_currencyCode;
        private bool _set_currencyCode;

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput)obj);
        }

        public virtual bool Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput? other)
        {
            if (other is null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }
            if (Amount.Equals(other.Amount))
            {
                return CurrencyCode.Equals(other.CurrencyCode);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return 5 ^
            (397 * Amount.GetHashCode()) ^
            (397 * CurrencyCode.GetHashCode());
        }
    }
}
