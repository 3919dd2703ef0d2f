/*
 * Immutable result objects for a collections query: a top-level result holding the collections
 * connection, an edge pairing a cursor string with a collection node, a metafield with id, key and
 * value strings, and a wrapper around an integer count. Each class takes its values through the
 * constructor, exposes them as read-only properties, and implements value equality, so two
 * instances built from equal data compare equal. Equality is layered: the result compares its
 * connection, the edge compares its cursor and node, and those calls go to whatever concrete types
 * sit behind the interface-typed properties. Every class here builds its hash the same way: start
 * at 5, then XOR in 397 times each member's hash.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root of a collections query result; its only member is the connection, so two results are
    /// equal exactly when their connections report equal, and its hash comes from that connection
    /// alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollectionsResult
        : global::System.IEquatable<GetCollectionsResult>
        , IGetCollectionsResult
    {
        /// <summary>
        /// The argument is stored as given in a get-only property and never reassigned, so the hash
        /// computed from it stays the same for the object's lifetime as long as the connection's
        /// own hash does.
        /// </summary>
        public GetCollectionsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections collections)
        {
            Collections = collections;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections Collections { get; }

        /// <summary>
        /// Typed equality: null is never equal, the same reference always is, and otherwise the
        /// runtime types must match exactly before any member is compared.
        /// </summary>
        public virtual global::System.Boolean Equals(GetCollectionsResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match rather than an is-check: an instance of a subclass never equals
            // an instance of this class, which keeps a.Equals(b) and b.Equals(a) in agreement.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Goes to the concrete connection type's Equals, so the result compares by value only
            // as deeply as that type does.
            return Collections.Equals(other.Collections);
        }

        /// <summary>
        /// The object overload repeats the null, reference and type checks so that the cast below
        /// cannot fail, then reuses the typed comparison.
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

            return Equals((GetCollectionsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing if overflow
            // checking is turned on for the build.
            unchecked
            {
                // The seed 5 is what the method returns if no member adds to it.
                int hashCode = 5;

                // A member hash of 3, for example, becomes 397 * 3 = 1191, and 5 ^ 1191 = 1186.
                hashCode ^= 397 * Collections.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_CollectionConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_Edges_Node_Collection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_Edges_Node_Metafields_MetafieldConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_PageInfo_PageInfo
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_PageInfo
    {
    }

    /// <summary>
    /// One edge of the collections connection: a cursor string plus the collection node it points
    /// at. Both must match for two edges to be equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollections_Collections_Edges_CollectionEdge
        : global::System.IEquatable<GetCollections_Collections_Edges_CollectionEdge>
        , IGetCollections_Collections_Edges
    {
        public GetCollections_Collections_Edges_CollectionEdge(
            global::System.String cursor,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node node)
        {
            Cursor = cursor;
            Node = node;
        }

        public global::System.String Cursor { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetCollections_Collections_Edges_CollectionEdge? other)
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

            // Cursor is compared with ordinal string equality, then Node through its own Equals;
            // the && stops at the first mismatch.
            return Cursor.Equals(other.Cursor) &&
                Node.Equals(other.Node);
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

            return Equals((GetCollections_Collections_Edges_CollectionEdge)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Both members are XORed in with the same multiplier, so swapping their hashes
                // gives the same result, and two equal hashes cancel back to the seed 5. Such
                // collisions only slow lookups, because Equals still decides.
                hashCode ^= 397 * Cursor.GetHashCode();
                hashCode ^= 397 * Node.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// A metafield entry on a collection node: id, key and value strings, all three of which take
    /// part in equality and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollections_Collections_Edges_Node_Metafields_Nodes_Metafield
        : global::System.IEquatable<GetCollections_Collections_Edges_Node_Metafields_Nodes_Metafield>
        , IGetCollections_Collections_Edges_Node_Metafields_Nodes
    {
        public GetCollections_Collections_Edges_Node_Metafields_Nodes_Metafield(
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

        public virtual global::System.Boolean Equals(GetCollections_Collections_Edges_Node_Metafields_Nodes_Metafield? other)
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

            // All three strings must match by ordinal comparison, so two metafields with the same
            // key but different ids are distinct.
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

            return Equals((GetCollections_Collections_Edges_Node_Metafields_Nodes_Metafield)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Every field uses the same multiplier, so a metafield whose id and key are the
                // same string ends up with 5 ^ (397 * Value hash), because the id and key terms
                // cancel.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Value.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps a single integer count; two instances are equal when their counts match.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollections_Collections_Edges_Node_AvailablePublicationsCount_Count
        : global::System.IEquatable<GetCollections_Collections_Edges_Node_AvailablePublicationsCount_Count>
        , IGetCollections_Collections_Edges_Node_AvailablePublicationsCount
    {
        public GetCollections_Collections_Edges_Node_AvailablePublicationsCount_Count(
            global::System.Int32 count)
        {
            Count = count;
        }

        public global::System.Int32 Count { get; }

        public virtual global::System.Boolean Equals(GetCollections_Collections_Edges_Node_AvailablePublicationsCount_Count? other)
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

            // Int32 equality is a plain value comparison, with no null case to handle.
            return Count.Equals(other.Count);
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

            return Equals((GetCollections_Collections_Edges_Node_AvailablePublicationsCount_Count)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Int32.GetHashCode returns the integer itself, so the hash is 5 ^ (397 * Count):
                // a Count of 0 gives 5, and a Count of 3 gives 1186.
                hashCode ^= 397 * Count.GetHashCode();

                return hashCode;
            }
        }
    }
}
