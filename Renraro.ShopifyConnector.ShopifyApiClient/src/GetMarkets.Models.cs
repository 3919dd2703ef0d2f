/*
 * Models a publications query result. The result holds a publication connection whose node list
 * contains publications, each with an id and an optional catalog. That catalog may be an app,
 * company-location or market catalog, carrying only a title. Every class is immutable and compares
 * by value, accepting only an instance of exactly its own runtime type, so catalogs of different
 * kinds with the same title are unequal. Hashes start at 5 and XOR in 397 times each property's
 * hash. The connection adds one term per node, and a publication without a catalog adds no catalog
 * term.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketsResult
        : global::System.IEquatable<GetMarketsResult>
        , IGetMarketsResult
    {
        /// <summary>
        /// Publications is stored unchecked; null would make Equals and GetHashCode throw.
        /// </summary>
        public GetMarketsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications publications)
        {
            Publications = publications;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications Publications { get; }

        public virtual global::System.Boolean Equals(GetMarketsResult? other)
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

            // Result equality depends on the connection's Equals, which for the connection class
            // below compares the node lists as sequences.
            return Publications.Equals(other.Publications);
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

            return Equals((GetMarketsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Equal connections give equal result hashes, since this term comes from the
                // connection's own GetHashCode.
                hashCode ^= 397 * Publications.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// A publications connection that carries its publications directly as a read-only list of
    /// nodes, with no edge objects.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarkets_Publications_PublicationConnection
        : global::System.IEquatable<GetMarkets_Publications_PublicationConnection>
        , IGetMarkets_Publications
    {
        /// <summary>
        /// The list reference is stored as passed in, so if a mutable list sits behind the
        /// IReadOnlyList, later changes to it show through Nodes, Equals and GetHashCode.
        /// </summary>
        public GetMarkets_Publications_PublicationConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes> nodes)
        {
            Nodes = nodes;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes> Nodes { get; }

        public virtual global::System.Boolean Equals(GetMarkets_Publications_PublicationConnection? other)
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

            // Nodes are compared as sequences through the StrawberryShake helper instead of by
            // list reference, so two connections built from separate lists of equal publications
            // can be equal.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Nodes, other.Nodes);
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

            return Equals((GetMarkets_Publications_PublicationConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // An empty node list leaves the hash at 5; a null list throws here because foreach
                // dereferences it.
                foreach (var item in Nodes)
                {
                    // XOR ignores node order, and two identical nodes cancel: a list holding the
                    // same publication twice hashes to 5, just like an empty list. Equal hashes
                    // for unequal objects are permitted, and Equals still separates them.
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// A publication with its id and, when the response includes one, its catalog.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarkets_Publications_Nodes_Publication
        : global::System.IEquatable<GetMarkets_Publications_Nodes_Publication>
        , IGetMarkets_Publications_Nodes
    {
        /// <summary>
        /// catalog may be null; id is stored without a check.
        /// </summary>
        public GetMarkets_Publications_Nodes_Publication(
            global::System.String id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes_Catalog? catalog)
        {
            Id = id;
            Catalog = catalog;
        }

        public global::System.String Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes_Catalog? Catalog { get; }

        public virtual global::System.Boolean Equals(GetMarkets_Publications_Nodes_Publication? other)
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

            // Two publications without catalogs are equal when their ids match. If only this one
            // lacks a catalog, the result is false. If only the other lacks one, the comparison
            // falls to the catalog's Equals(null), which returns false for each catalog class in
            // this file.
            return Id.Equals(other.Id) &&
                ((Catalog is null && other.Catalog is null) || Catalog != null && Catalog.Equals(other.Catalog));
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

            return Equals((GetMarkets_Publications_Nodes_Publication)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Id is always hashed, so a null Id throws here.
                hashCode ^= 397 * Id.GetHashCode();

                // Leaving out a null catalog keeps the hash in line with Equals, where two null
                // catalogs match.
                if (Catalog != null)
                {
                    hashCode ^= 397 * Catalog.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Catalog of the app kind, reduced to its title.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarkets_Publications_Nodes_Catalog_AppCatalog
        : global::System.IEquatable<GetMarkets_Publications_Nodes_Catalog_AppCatalog>
        , IGetMarkets_Publications_Nodes_Catalog
    {
        public GetMarkets_Publications_Nodes_Catalog_AppCatalog(
            global::System.String title)
        {
            Title = title;
        }

        public global::System.String Title { get; }

        public virtual global::System.Boolean Equals(GetMarkets_Publications_Nodes_Catalog_AppCatalog? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Exact-type matching keeps an app catalog from equalling a market or company-location
            // catalog with the same title.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Title comparison is ordinal and case-sensitive, and a null Title throws here.
            return Title.Equals(other.Title);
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

            return Equals((GetMarkets_Publications_Nodes_Catalog_AppCatalog)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // For example, a title hash of 1 gives 5 ^ 397 = 392.
                hashCode ^= 397 * Title.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Catalog of the company-location kind, with the same single title field and rules as the app
    /// catalog.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarkets_Publications_Nodes_Catalog_CompanyLocationCatalog
        : global::System.IEquatable<GetMarkets_Publications_Nodes_Catalog_CompanyLocationCatalog>
        , IGetMarkets_Publications_Nodes_Catalog
    {
        public GetMarkets_Publications_Nodes_Catalog_CompanyLocationCatalog(
            global::System.String title)
        {
            Title = title;
        }

        public global::System.String Title { get; }

        public virtual global::System.Boolean Equals(GetMarkets_Publications_Nodes_Catalog_CompanyLocationCatalog? other)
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

            // Only the title is compared, so two company-location catalogs with the same title are
            // equal whichever publication they belong to.
            return Title.Equals(other.Title);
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

            return Equals((GetMarkets_Publications_Nodes_Catalog_CompanyLocationCatalog)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Title.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Catalog of the market kind, compared and hashed by title alone like the other two catalog
    /// classes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarkets_Publications_Nodes_Catalog_MarketCatalog
        : global::System.IEquatable<GetMarkets_Publications_Nodes_Catalog_MarketCatalog>
        , IGetMarkets_Publications_Nodes_Catalog
    {
        public GetMarkets_Publications_Nodes_Catalog_MarketCatalog(
            global::System.String title)
        {
            Title = title;
        }

        public global::System.String Title { get; }

        public virtual global::System.Boolean Equals(GetMarkets_Publications_Nodes_Catalog_MarketCatalog? other)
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

            return Title.Equals(other.Title);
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

            // The cast always succeeds because the runtime type was matched just above.
            return Equals((GetMarkets_Publications_Nodes_Catalog_MarketCatalog)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // The three catalog classes hash a given title to the same value, so telling them
                // apart is left to the exact-type check in Equals.
                hashCode ^= 397 * Title.GetHashCode();

                return hashCode;
            }
        }
    }
}
