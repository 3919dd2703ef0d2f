/*
 * Holds the result of a price-list fixed-price update as immutable values with equality. The
 * result wraps an optional payload, the price list is identified only by Id, and each added price
 * holds a money object that carries a decimal amount. Equality walks this nesting: comparing added
 * prices calls Price.Equals, which for the money class compares Amount. Hashing follows the same
 * path, so nested equal values give equal hashes at every level. The empty interfaces extend the
 * payload and user-error interfaces without adding members.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdatePriceListFixedPricesResult
        : global::System.IEquatable<UpdatePriceListFixedPricesResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult
    {
        /// <summary>
        /// The payload is optional, and null is kept as is.
        /// </summary>
        public UpdatePriceListFixedPricesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate? priceListFixedPricesUpdate
            )
        {
            PriceListFixedPricesUpdate = priceListFixedPricesUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate? PriceListFixedPricesUpdate { get; }

        public virtual bool Equals(UpdatePriceListFixedPricesResult? other)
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

            // A null payload matches only another null payload. Otherwise the payload's own Equals
            // decides.
            return
                ((PriceListFixedPricesUpdate is null && other.PriceListFixedPricesUpdate is null) || PriceListFixedPricesUpdate != null && PriceListFixedPricesUpdate.Equals(other.PriceListFixedPricesUpdate))
                ;
        }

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

            return Equals((UpdatePriceListFixedPricesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // With no payload the hash stays at 5. Otherwise it is 5 XOR 397 times the payload
            // hash, wrapping on overflow.
            unchecked
            {
                var hash = 5;

                if (PriceListFixedPricesUpdate != null)
                {
                    hash ^= 397 * PriceListFixedPricesUpdate.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceListFixedPricesUpdatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate
    {
    }

    /// <summary>
    /// Identifies the affected price list by its Id string only; no other list data is held.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList_PriceList
        : global::System.IEquatable<UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList_PriceList>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList
    {
        public UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList_PriceList(
            string id
            )
        {
            // Id must be non-null, because Equals and GetHashCode dereference it without a check.
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList_PriceList? other)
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

            // This is an ordinal, case-sensitive string comparison.
            return
                Id.Equals(other.Id)
                ;
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            // Taking the same reference here skips the type check and the field comparison.
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList_PriceList)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Example: an Id hash of 2 gives 5 ^ 794. 794 is 1100011010 in binary, and the XOR
                // sets bits 0 and 2, giving 799.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Wraps one added price. Its equality and hash depend entirely on the Price object, which is
    /// required.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_PriceListPrice
        : global::System.IEquatable<UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_PriceListPrice>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded
    {
        public UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_PriceListPrice(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price price
            )
        {
            // Price is declared non-nullable and is dereferenced in Equals and GetHashCode, so it
            // must be set.
            Price = price;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price Price { get; }

        public virtual bool Equals(UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_PriceListPrice? other)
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

            // The call dispatches on Price's runtime type. For the money class below, this ends in
            // a decimal Amount comparison.
            return
                Price.Equals(other.Price)
                ;
        }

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

            // The cast always succeeds here, because the exact-type check above has already
            // matched.
            return Equals((UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_PriceListPrice)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Price's hash already holds 5 XOR 397 times the amount hash, and it is mixed once
                // more here in the same way.
                hash ^= 397 * Price.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Holds a money amount as a decimal. Equality is numeric, so differences in scale do not
    /// matter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price_MoneyV2
        : global::System.IEquatable<UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price_MoneyV2>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price
    {
        public UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price_MoneyV2(
            decimal amount
            )
        {
            Amount = amount;
        }

        public decimal Amount { get; }

        public virtual bool Equals(UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price_MoneyV2? other)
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

            // decimal equality compares values, not scale: 12.5m equals 12.50m, so such prices
            // count as the same.
            return
                Amount.Equals(other.Amount)
                ;
        }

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

            // A subclass with the same Amount still compares unequal because of this exact-type
            // check.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price_MoneyV2)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // decimal's hash agrees with its Equals, so 12.5m and 12.50m give the same hash
                // here too.
                hash ^= 397 * Amount.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors_PriceListPriceUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors
    {
    }
}
