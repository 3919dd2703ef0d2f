/*
 * Models a paged catalogs query result. Each catalog edge holds a node that may be an app catalog,
 * a company-location catalog or a market catalog, and each has an id, a title and an optional
 * price list reference. All classes are immutable and compare by value, matching only instances of
 * exactly their own runtime type. Catalogs of different kinds with identical fields are therefore
 * never equal. Hashes start at 5 and XOR in 397 times each property's hash, skipping a null price
 * list. The three catalog node classes repeat the same fields, equality and hashing.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Top-level result object holding the catalogs connection read from the response.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceListsResult
        : global::System.IEquatable<GetMarketPriceListsResult>
        , IGetMarketPriceListsResult
    {
        /// <summary>
        /// Catalogs is stored as given; a null value would make Equals and GetHashCode throw, since
        /// neither checks it.
        /// </summary>
        public GetMarketPriceListsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs catalogs)
        {
            Catalogs = catalogs;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs Catalogs { get; }

        public virtual global::System.Boolean Equals(GetMarketPriceListsResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type match is required, so a subclass instance and a base instance
            // compare unequal in both directions.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Comparing two results defers entirely to the Equals of the connection object behind
            // the interface.
            return Catalogs.Equals(other.Catalogs);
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

            return Equals((GetMarketPriceListsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // With a single property the hash is 5 XOR 397 times the connection's hash; for a
                // connection hash of 2 that is 5 ^ 794 = 799.
                hashCode ^= 397 * Catalogs.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceLists_Catalogs_CatalogConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceLists_Catalogs_PageInfo_PageInfo
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_PageInfo
    {
    }

    /// <summary>
    /// An edge of the catalogs connection, wrapping one catalog node of whichever concrete kind the
    /// response held.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceLists_Catalogs_Edges_CatalogEdge
        : global::System.IEquatable<GetMarketPriceLists_Catalogs_Edges_CatalogEdge>
        , IGetMarketPriceLists_Catalogs_Edges
    {
        public GetMarketPriceLists_Catalogs_Edges_CatalogEdge(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node node)
        {
            Node = node;
        }

        /// <summary>
        /// Node is typed as the shared catalog interface, so it may hold any of the three catalog
        /// classes below.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetMarketPriceLists_Catalogs_Edges_CatalogEdge? other)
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

            // Two edges match only when their nodes match, and that in turn requires both nodes to
            // be the same concrete catalog class.
            return Node.Equals(other.Node);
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

            return Equals((GetMarketPriceLists_Catalogs_Edges_CatalogEdge)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // The edge's hash is derived from its node's hash, so equal nodes give equal edges
                // with equal hashes.
                hashCode ^= 397 * Node.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Catalog node of the app kind; PriceList is null when the catalog has no price list attached.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceLists_Catalogs_Edges_Node_AppCatalog
        : global::System.IEquatable<GetMarketPriceLists_Catalogs_Edges_Node_AppCatalog>
        , IGetMarketPriceLists_Catalogs_Edges_Node
    {
        /// <summary>
        /// The constructor does not check Id and Title, and priceList may be null.
        /// </summary>
        public GetMarketPriceLists_Catalogs_Edges_Node_AppCatalog(
            global::System.String id,
            global::System.String title,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList? priceList)
        {
            Id = id;
            Title = title;
            PriceList = priceList;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList? PriceList { get; }

        public virtual global::System.Boolean Equals(GetMarketPriceLists_Catalogs_Edges_Node_AppCatalog? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Because the exact runtime type must match, an app catalog never equals a market or
            // company-location catalog, even with the same Id, Title and price list.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The price list test counts two nulls as a match. If only this side is null, the
            // second branch is skipped and the result is false. If only the other side is null,
            // the call reaches PriceList.Equals(null), which returns false for the price list
            // class in this file.
            return Id.Equals(other.Id) &&
                Title.Equals(other.Title) &&
                ((PriceList is null && other.PriceList is null) || PriceList != null && PriceList.Equals(other.PriceList));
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

            // This line is reached only after the exact-type check, so the cast always succeeds.
            return Equals((GetMarketPriceLists_Catalogs_Edges_Node_AppCatalog)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();

                // A null price list adds nothing, so the hash then equals the one built from Id
                // and Title alone.
                if (PriceList != null)
                {
                    hashCode ^= 397 * PriceList.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Catalog node of the company-location kind, with the same fields and comparison rules as the
    /// app catalog.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceLists_Catalogs_Edges_Node_CompanyLocationCatalog
        : global::System.IEquatable<GetMarketPriceLists_Catalogs_Edges_Node_CompanyLocationCatalog>
        , IGetMarketPriceLists_Catalogs_Edges_Node
    {
        public GetMarketPriceLists_Catalogs_Edges_Node_CompanyLocationCatalog(
            global::System.String id,
            global::System.String title,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList? priceList)
        {
            Id = id;
            Title = title;
            PriceList = priceList;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList? PriceList { get; }

        public virtual global::System.Boolean Equals(GetMarketPriceLists_Catalogs_Edges_Node_CompanyLocationCatalog? other)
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

            // Id is compared first and && short-circuits, so differing ids end the comparison
            // before Title or the price list is read.
            return Id.Equals(other.Id) &&
                Title.Equals(other.Title) &&
                ((PriceList is null && other.PriceList is null) || PriceList != null && PriceList.Equals(other.PriceList));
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

            return Equals((GetMarketPriceLists_Catalogs_Edges_Node_CompanyLocationCatalog)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Id and Title both enter the hash, and XOR ignores order. A catalog with Id "a"
                // and Title "b" therefore hashes the same as one with Id "b" and Title "a", and
                // Equals then tells them apart.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();

                // Skipping null keeps the hash consistent with Equals, which treats two null price
                // lists as equal.
                if (PriceList != null)
                {
                    hashCode ^= 397 * PriceList.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Catalog node of the market kind; apart from its type it carries the same three properties as
    /// the other two catalog nodes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceLists_Catalogs_Edges_Node_MarketCatalog
        : global::System.IEquatable<GetMarketPriceLists_Catalogs_Edges_Node_MarketCatalog>
        , IGetMarketPriceLists_Catalogs_Edges_Node
    {
        public GetMarketPriceLists_Catalogs_Edges_Node_MarketCatalog(
            global::System.String id,
            global::System.String title,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList? priceList)
        {
            Id = id;
            Title = title;
            PriceList = priceList;
        }

        public global::System.String Id { get; }

        public global::System.String Title { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList? PriceList { get; }

        public virtual global::System.Boolean Equals(GetMarketPriceLists_Catalogs_Edges_Node_MarketCatalog? other)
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

            // String comparison here is ordinal and case-sensitive, so titles that differ only in
            // case are unequal.
            return Id.Equals(other.Id) &&
                Title.Equals(other.Title) &&
                ((PriceList is null && other.PriceList is null) || PriceList != null && PriceList.Equals(other.PriceList));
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

            return Equals((GetMarketPriceLists_Catalogs_Edges_Node_MarketCatalog)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();

                if (PriceList != null)
                {
                    // For example, a price list hash of 3 contributes 1,191 to the XOR.
                    hashCode ^= 397 * PriceList.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Reference to a price list that carries only the price list's Id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceLists_Catalogs_Edges_Node_PriceList_PriceList
        : global::System.IEquatable<GetMarketPriceLists_Catalogs_Edges_Node_PriceList_PriceList>
        , IGetMarketPriceLists_Catalogs_Edges_Node_PriceList
    {
        public GetMarketPriceLists_Catalogs_Edges_Node_PriceList_PriceList(
            global::System.String id)
        {
            Id = id;
        }

        public global::System.String Id { get; }

        public virtual global::System.Boolean Equals(GetMarketPriceLists_Catalogs_Edges_Node_PriceList_PriceList? other)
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

            // Two price lists are equal when their Id strings match ordinally; comparing with null
            // already returned false above.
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

            return Equals((GetMarketPriceLists_Catalogs_Edges_Node_PriceList_PriceList)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Since Id is the only field, equal ids always give equal hashes. This lets the
                // catalog classes fold their price lists into their own hashes consistently with
                // Equals.
                hashCode ^= 397 * Id.GetHashCode();

                return hashCode;
            }
        }
    }
}
