namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class PriceListPriceInput : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPriceListPriceInputInfo, global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput>
    {
        private string? _value_variantId;
        private bool _set_variantId;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput? _value_price;
        private bool _set_price;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MoneyInput? _value_compareAtPrice;
        private bool _set_compareAtPrice;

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
            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput)obj);
        }

        public virtual bool Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInput? other)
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
            return VariantId.Equals(other.VariantId) &&
                   Price.Equals(other.Price) &&
                   (CompareAtPrice == null && other.CompareAtPrice == null ||
                    CompareAtPrice != null &&
                    CompareAtPrice.Equals(other.CompareAtPrice));
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * VariantId.GetHashCode();
            hash ^= 397 * Price.GetHashCode();
            if (CompareAtPrice != null)
            {
                hash ^= 397 * CompareAtPrice.GetHashCode();
            }
            return hash;
        }
    }
}
