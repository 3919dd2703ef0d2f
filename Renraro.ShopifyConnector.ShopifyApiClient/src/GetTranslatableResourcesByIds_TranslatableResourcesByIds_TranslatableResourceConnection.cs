/*
 * Wraps one page of a translatable-resources-by-ids query: the list of resource nodes, and the
 * page info that says whether to fetch more and from which cursor. Equals first compares the node
 * lists with StrawberryShake's sequence helper and then asks the page info for equality.
 * GetHashCode folds in each node's hash and then the page info's hash. Each node's own equality
 * walks its translations, so comparing two connections also compares the translations they hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesByIds_TranslatableResourcesByIds_TranslatableResourceConnection
        : IEquatable<GetTranslatableResourcesByIds_TranslatableResourcesByIds_TranslatableResourceConnection>
        , IGetTranslatableResourcesByIds_TranslatableResourcesByIds_TranslatableResourceConnection
        , IGetTranslatableResourcesByIds_TranslatableResourcesByIds
    {
        public GetTranslatableResourcesByIds_TranslatableResourcesByIds_TranslatableResourceConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes> nodes
            , global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo pageInfo
            )
        {
            Nodes = nodes;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes> Nodes { get; }
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo PageInfo { get; }
        /// <summary>
        /// Null and differing runtime types are unequal, and the same reference returns true before
        /// any list is read.
        /// </summary>
        public virtual bool Equals(GetTranslatableResourcesByIds_TranslatableResourcesByIds_TranslatableResourceConnection? other)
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

            // The node lists are compared before PageInfo, and && skips the PageInfo call once
            // they differ. PageInfo must be non-null for this call.
            return
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes>(
                    Nodes, other.Nodes) &&
                PageInfo.Equals(other.PageInfo)
                ;
        }

        /// <summary>
        /// Exact type matching before the cast keeps it from throwing, and equal-typed objects are
        /// then compared by the typed overload.
        /// </summary>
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

            return Equals((GetTranslatableResourcesByIds_TranslatableResourcesByIds_TranslatableResourceConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Worked: with no nodes and a page info of the PageInfo_PageInfo type beside it
                // with HasNextPage false and a null cursor, the page info hashes to 5. This method
                // then returns 5 ^ (397 * 5) = 5 ^ 1985 = 1988.
                var hash = 5;

                foreach (var item in Nodes)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                hash ^= 397 * PageInfo.GetHashCode();

                return hash;
            }
        }
    }
}
