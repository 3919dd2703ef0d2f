/*
 * Wraps one page of sales-channel publications: a list of edges plus the page info that tells
 * whether to fetch more. Equals compares the edge lists with StrawberryShake's sequence helper and
 * then defers to the page info's own equality. GetHashCode mixes each edge's hash with the page
 * info's hash, so changing how those nested types compare also changes how this one compares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetSalesChannels_Publications_PublicationConnection
        : IEquatable<GetSalesChannels_Publications_PublicationConnection>
        , IGetSalesChannels_Publications_PublicationConnection
        , IGetSalesChannels_Publications
    {
        public GetSalesChannels_Publications_PublicationConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges> edges
            , global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_PageInfo pageInfo
            )
        {
            Edges = edges;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges> Edges { get; }
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_PageInfo PageInfo { get; }
        /// <summary>
        /// Null and other runtime types are unequal, and the same reference is equal without
        /// reading either list.
        /// </summary>
        public virtual bool Equals(GetSalesChannels_Publications_PublicationConnection? other)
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

            // The && stops at the first difference, so PageInfo is compared only when the edges
            // match. PageInfo must be non-null, because it is called without a guard.
            return
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges>(
                    Edges, other.Edges) &&
                PageInfo.Equals(other.PageInfo)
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

            return Equals((GetSalesChannels_Publications_PublicationConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Edges are XORed in first, in unchecked arithmetic, and then the page info. With
                // no edges and a page info that hashes to h, the result is 5 ^ (397 * h).
                var hash = 5;

                foreach (var item in Edges)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * PageInfo.GetHashCode();

                return hash;
            }
        }
    }
}
