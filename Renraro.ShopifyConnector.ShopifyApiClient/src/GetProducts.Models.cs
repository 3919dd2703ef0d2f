/*
 * Models the typed result tree of the products query as classes with get-only properties and value
 * equality. GetProductsResult holds a required products connection made of a list of edges plus
 * page info. Each edge wraps one product node with an id, a status and a metafield connection.
 * Each metafield node carries id, key and value strings. Children are referenced through
 * I-prefixed interfaces and passed in through constructors, so the tree is assembled from the
 * leaves upward. Every class uses the same guards, exact type match, member comparison, and an XOR
 * of 397-scaled member hashes seeded with 5.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root of the tree. Products is non-nullable and is dereferenced in Equals and GetHashCode
    /// without a check, so it must always be supplied.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductsResult
        : global::System.IEquatable<GetProductsResult>
        , IGetProductsResult
    {
        /// <summary>
        /// Stores the connection reference as given, without validation.
        /// </summary>
        public GetProductsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products products)
        {
            Products = products;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products Products { get; }

        public virtual global::System.Boolean Equals(GetProductsResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires an exact runtime-type match, so a derived instance never equals a base
            // instance. This keeps equality symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Root equality depends entirely on the products connection.
            return Products.Equals(other.Products);
        }

        /// <summary>
        /// Forwards to the typed Equals after the same guards, so both overloads always give the
        /// same answer.
        /// </summary>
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

            return Equals((GetProductsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            // unchecked makes 397 * hash wrap around on overflow rather than throw. For a
            // connection that hashes to 1, the result is 5 ^ 397 = 392.
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Products.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// One page of products. The page is a list of edges, each wrapping its product in Node, plus
    /// page info with the continuation cursor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProducts_Products_ProductConnection
        : global::System.IEquatable<GetProducts_Products_ProductConnection>
        , IGetProducts_Products
    {
        /// <summary>
        /// Keeps the given list reference; it is exposed read-only but not copied.
        /// </summary>
        public GetProducts_Products_ProductConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges> edges,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_PageInfo pageInfo)
        {
            Edges = edges;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges> Edges { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_PageInfo PageInfo { get; }

        public virtual global::System.Boolean Equals(GetProducts_Products_ProductConnection? other)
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

            // Edge lists are compared through the library's ComparisonHelper.SequenceEqual.
            // PageInfo is compared only when the lists match, because && short-circuits.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Edges, other.Edges) &&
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

            return Equals((GetProducts_Products_ProductConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Each edge XORs in 397 times its hash, so the result does not depend on edge
                // order. An empty list leaves 5 before PageInfo is added. Two edges with equal
                // hashes cancel each other; equality itself is still decided by Equals.
                foreach (var item in Edges)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                // PageInfo is combined after all edges, whatever the list's length.
                hashCode ^= 397 * PageInfo.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Edge wrapper whose only member is Node. Equality and hashing pass straight through to the
    /// product node.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProducts_Products_Edges_ProductEdge
        : global::System.IEquatable<GetProducts_Products_Edges_ProductEdge>
        , IGetProducts_Products_Edges
    {
        public GetProducts_Products_Edges_ProductEdge(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node node)
        {
            Node = node;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetProducts_Products_Edges_ProductEdge? other)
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

            // Two edges are equal exactly when their nodes are equal.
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

            return Equals((GetProducts_Products_Edges_ProductEdge)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // For a node hashing to h, the edge hashes to 5 ^ (397 * h). With h = 2 that is 5
                // ^ 794 = 799.
                hashCode ^= 397 * Node.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// A single product: its id, its metafield connection and its status. All three members are
    /// required and are dereferenced without null checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProducts_Products_Edges_Node_Product
        : global::System.IEquatable<GetProducts_Products_Edges_Node_Product>
        , IGetProducts_Products_Edges_Node
    {
        public GetProducts_Products_Edges_Node_Product(
            global::System.String id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node_Metafields metafields,
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus status)
        {
            Id = id;
            Metafields = metafields;
            Status = status;
        }

        public global::System.String Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node_Metafields Metafields { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus Status { get; }

        public virtual global::System.Boolean Equals(GetProducts_Products_Edges_Node_Product? other)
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

            // Id is compared ordinally and case-sensitively. Metafields and then Status are
            // checked only while the earlier members matched.
            return Id.Equals(other.Id) &&
                Metafields.Equals(other.Metafields) &&
                Status.Equals(other.Status);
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

            return Equals((GetProducts_Products_Edges_Node_Product)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // All three members use the same XOR step, so the line order does not change the
                // hash.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Metafields.GetHashCode();
                hashCode ^= 397 * Status.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Metafield connection under one product. It carries no page info, so the node list alone
    /// decides equality and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProducts_Products_Edges_Node_Metafields_MetafieldConnection
        : global::System.IEquatable<GetProducts_Products_Edges_Node_Metafields_MetafieldConnection>
        , IGetProducts_Products_Edges_Node_Metafields
    {
        /// <summary>
        /// Keeps the given node list reference without copying or checking it.
        /// </summary>
        public GetProducts_Products_Edges_Node_Metafields_MetafieldConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node_Metafields_Nodes> nodes)
        {
            Nodes = nodes;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node_Metafields_Nodes> Nodes { get; }

        public virtual global::System.Boolean Equals(GetProducts_Products_Edges_Node_Metafields_MetafieldConnection? other)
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

            // Equal exactly when ComparisonHelper.SequenceEqual reports that the two node lists
            // match.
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

            return Equals((GetProducts_Products_Edges_Node_Metafields_MetafieldConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // An empty metafield list leaves the hash at 5. Reordering the nodes does not
                // change the hash.
                foreach (var item in Nodes)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Leaf metafield with three required strings: Id, Key and Value. Unlike the metafield in the
    /// variants result, it has no Type or Namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProducts_Products_Edges_Node_Metafields_Nodes_Metafield
        : global::System.IEquatable<GetProducts_Products_Edges_Node_Metafields_Nodes_Metafield>
        , IGetProducts_Products_Edges_Node_Metafields_Nodes
    {
        public GetProducts_Products_Edges_Node_Metafields_Nodes_Metafield(
            global::System.String id,
            global::System.String key,
            global::System.String value)
        {
            Id = id;
            Key = key;
            Value = value;
        }

        public global::System.String Id { get; }

        public global::System.String Key { get; }

        public global::System.String Value { get; }

        public virtual global::System.Boolean Equals(GetProducts_Products_Edges_Node_Metafields_Nodes_Metafield? other)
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

            // All three strings must match ordinally, checked in the order Id, Key, Value and
            // stopping at the first difference.
            return Id.Equals(other.Id) &&
                Key.Equals(other.Key) &&
                Value.Equals(other.Value);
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

            return Equals((GetProducts_Products_Edges_Node_Metafields_Nodes_Metafield)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Each string contributes 397 times its string hash through XOR.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Value.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Page info for the products connection: whether another page exists, and the cursor ending
    /// this page, which may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProducts_Products_PageInfo_PageInfo
        : global::System.IEquatable<GetProducts_Products_PageInfo_PageInfo>
        , IGetProducts_Products_PageInfo
    {
        public GetProducts_Products_PageInfo_PageInfo(
            global::System.Boolean hasNextPage,
            global::System.String? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public global::System.Boolean HasNextPage { get; }

        public global::System.String? EndCursor { get; }

        public virtual global::System.Boolean Equals(GetProducts_Products_PageInfo_PageInfo? other)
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

            // HasNextPage must match first. EndCursor then uses the null-aware rule: both null are
            // equal, and null against a value is not.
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

            return Equals((GetProducts_Products_PageInfo_PageInfo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // true hashes to 1 and false to 0. With a null cursor the result is 392 when
                // another page exists and 5 when none does.
                hashCode ^= 397 * HasNextPage.GetHashCode();

                // Skipping a null cursor keeps the hash consistent with Equals treating two null
                // cursors as equal.
                if (EndCursor != null)
                {
                    hashCode ^= 397 * EndCursor.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
