/*
 * Holds one price list read from a query response: its identifier, its currency and its prices
 * object, all set once in the constructor and exposed read-only. Equality is structural, so two
 * instances built from the same data compare equal and hash alike, and can be compared or used as
 * dictionary keys. Comparing Prices defers to the Equals of whatever object implements
 * IGetProductPriceList_PriceList_Prices, such as
 * GetProductPriceList_PriceList_Prices_PriceListPriceConnection.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductPriceList_PriceList_PriceList
        : global::System.IEquatable<GetProductPriceList_PriceList_PriceList>
        , IGetProductPriceList_PriceList_PriceList
        , IGetProductPriceList_PriceList
    {
        public GetProductPriceList_PriceList_PriceList(
            global::System.String id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode currency,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices prices)
        {
            Id = id;
            Currency = currency;
            Prices = prices;
        }
        
        public global::System.String Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode Currency { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices Prices { get; }

        public virtual global::System.Boolean Equals(GetProductPriceList_PriceList_PriceList? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact runtime type must match, so an instance of a derived class never equals an
            // instance of this class, even with the same field values.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Stops at the first field that differs; Prices is compared through its own Equals, so
            // how deep that comparison goes depends on the concrete prices object.
            return Id.Equals(other.Id) &&
                Currency.Equals(other.Currency) &&
                Prices.Equals(other.Prices);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((GetProductPriceList_PriceList_PriceList)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Starts at 5, then XORs in 397 times each field's hash; unchecked lets the
                // product wrap on overflow instead of throwing. For example, if Id hashed to 1,
                // the first step gives 5 XOR 397 = 392.
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Currency.GetHashCode();
                hashCode ^= 397 * Prices.GetHashCode();

                return hashCode;
            }
        }
    }
}
