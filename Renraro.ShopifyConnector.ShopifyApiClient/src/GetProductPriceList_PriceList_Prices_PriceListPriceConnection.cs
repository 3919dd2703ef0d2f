/*
 * Holds one page of prices for a price list: the price nodes as a read-only list plus the page
 * information. Both are set once in the constructor and stored as passed, so the list is the
 * caller's instance and is not copied here. It implements IGetProductPriceList_PriceList_Prices,
 * which is the type of GetProductPriceList_PriceList_PriceList.Prices, so a price list's equality
 * and hash reach into this object. Equality hands the node lists to the library's SequenceEqual
 * helper and compares the page info with its own Equals.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductPriceList_PriceList_Prices_PriceListPriceConnection
        : global::System.IEquatable<GetProductPriceList_PriceList_Prices_PriceListPriceConnection>
        , IGetProductPriceList_PriceList_Prices_PriceListPriceConnection
        , IGetProductPriceList_PriceList_Prices
    {
        public GetProductPriceList_PriceList_Prices_PriceListPriceConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_Nodes> nodes,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_PageInfo pageInfo)
        {
            Nodes = nodes;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_Nodes> Nodes { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_PageInfo PageInfo { get; }

        public virtual global::System.Boolean Equals(GetProductPriceList_PriceList_Prices_PriceListPriceConnection? other)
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

            // PageInfo is only checked once the two node lists have compared equal.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Nodes, other.Nodes) &&
                PageInfo.Equals(other.PageInfo);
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

            return Equals((GetProductPriceList_PriceList_Prices_PriceListPriceConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // XOR makes the nodes' share of the hash independent of their order, and two nodes
                // with equal hashes cancel out: a list [a, a] leaves the value at 5, the same as
                // an empty list, before PageInfo is mixed in. Equal objects still get equal
                // hashes.
                int hashCode = 5;

                foreach (var item in Nodes)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                hashCode ^= 397 * PageInfo.GetHashCode();

                return hashCode;
            }
        }
    }
}
