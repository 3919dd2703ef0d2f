/*
 * Holds the immutable results of a price-list query: a result with an optional price list, price
 * entries that each point to one variant, the variant identified by its Id, and page information
 * with a next-page flag and an optional end cursor. Two empty interfaces narrow the price list and
 * its price connection to concrete types. Each class compares by exact runtime type and then field
 * by field, with nullable fields treating two nulls as equal. Hashes start at 5 and XOR in 397
 * times the hash of each non-null field.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Top-level result. PriceList is nullable, so every use of it below is guarded.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductPriceListResult
        : global::System.IEquatable<GetProductPriceListResult>
        , IGetProductPriceListResult
    {
        /// <summary>
        /// Stores the price list as given; null means the query returned no price list.
        /// </summary>
        public GetProductPriceListResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList? priceList)
        {
            PriceList = priceList;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList? PriceList { get; }

        public virtual global::System.Boolean Equals(GetProductPriceListResult? other)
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

            // Two null price lists count as equal. A null on only one side returns false, either
            // through the short-circuit or through the price list's own Equals.
            return ((PriceList is null && other.PriceList is null) || PriceList != null && PriceList.Equals(other.PriceList));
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

            return Equals((GetProductPriceListResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // A null PriceList adds nothing to the hash, so any empty result hashes to 5,
                // consistent with empty results being equal to each other.
                if (PriceList != null)
                {
                    hashCode ^= 397 * PriceList.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductPriceList_PriceList_PriceList
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductPriceList_PriceList_Prices_PriceListPriceConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices
    {
    }

    /// <summary>
    /// Price entry that exposes only the variant it belongs to. Variant is not nullable, so both
    /// Equals and GetHashCode call it directly and throw NullReferenceException if it was
    /// constructed with null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductPriceList_PriceList_Prices_Nodes_PriceListPrice
        : global::System.IEquatable<GetProductPriceList_PriceList_Prices_Nodes_PriceListPrice>
        , IGetProductPriceList_PriceList_Prices_Nodes
    {
        public GetProductPriceList_PriceList_Prices_Nodes_PriceListPrice(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_Nodes_Variant variant)
        {
            Variant = variant;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_Nodes_Variant Variant { get; }

        public virtual global::System.Boolean Equals(GetProductPriceList_PriceList_Prices_Nodes_PriceListPrice? other)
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

            // Equality passes through to the variant, so two entries for equal variants are equal.
            return Variant.Equals(other.Variant);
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

            return Equals((GetProductPriceList_PriceList_Prices_Nodes_PriceListPrice)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Variant.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Variant identified only by its Id string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductPriceList_PriceList_Prices_Nodes_Variant_ProductVariant
        : global::System.IEquatable<GetProductPriceList_PriceList_Prices_Nodes_Variant_ProductVariant>
        , IGetProductPriceList_PriceList_Prices_Nodes_Variant
    {
        public GetProductPriceList_PriceList_Prices_Nodes_Variant_ProductVariant(
            global::System.String id)
        {
            Id = id;
        }

        public global::System.String Id { get; }

        public virtual global::System.Boolean Equals(GetProductPriceList_PriceList_Prices_Nodes_Variant_ProductVariant? other)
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

            // Ordinal, case-sensitive comparison, so ids that differ only in case are different
            // variants.
            return Id.Equals(other.Id);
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

            return Equals((GetProductPriceList_PriceList_Prices_Nodes_Variant_ProductVariant)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Paging state for the price connection: whether another page exists, and the cursor at the
    /// end of this page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductPriceList_PriceList_Prices_PageInfo_PageInfo
        : global::System.IEquatable<GetProductPriceList_PriceList_Prices_PageInfo_PageInfo>
        , IGetProductPriceList_PriceList_Prices_PageInfo
    {
        public GetProductPriceList_PriceList_Prices_PageInfo_PageInfo(
            global::System.Boolean hasNextPage,
            global::System.String? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public global::System.Boolean HasNextPage { get; }

        public global::System.String? EndCursor { get; }

        public virtual global::System.Boolean Equals(GetProductPriceList_PriceList_Prices_PageInfo_PageInfo? other)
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

            // HasNextPage is compared first. The cursor check then treats two nulls as equal and a
            // null on one side only as unequal. For example, (true, null) against (true, "x")
            // gives false.
            return HasNextPage.Equals(other.HasNextPage) &&
                ((EndCursor is null && other.EndCursor is null) || EndCursor != null && EndCursor.Equals(other.EndCursor));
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

            return Equals((GetProductPriceList_PriceList_Prices_PageInfo_PageInfo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // bool.GetHashCode returns 1 for true and 0 for false. A last page with no cursor
                // hashes to 5 ^ 0 = 5, and a page with more results but no cursor hashes to 5 ^
                // 397 = 392.
                hashCode ^= 397 * HasNextPage.GetHashCode();

                // A null cursor is skipped, matching the null-equals-null rule in Equals.
                if (EndCursor != null)
                {
                    hashCode ^= 397 * EndCursor.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
