/*
 * Immutable value objects for a collection lookup result, four levels deep. GetCollectionResult
 * holds an optional IGetCollection_Collection; GetCollection_Collection_Collection holds its
 * metafields; GetCollection_Collection_Metafields_MetafieldConnection holds a list of nodes; and
 * each GetCollection_Collection_Metafields_Nodes_Metafield stores an id, type, key and namespace
 * as strings. Collection at the top is the only nullable member, and its Equals and GetHashCode
 * handle the null case, while every lower level dereferences its members directly. Equality and
 * hashing recurse down the same chain, using exact-type checks and an XOR of 397 times each member
 * hash over a seed of 5.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollectionResult
        : global::System.IEquatable<GetCollectionResult>
        , IGetCollectionResult
    {
        public GetCollectionResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection? collection)
        {
            // null is accepted here and is handled by both Equals and GetHashCode.
            Collection = collection;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection? Collection { get; }

        public virtual global::System.Boolean Equals(GetCollectionResult? other)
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

            // Two null Collections count as equal. If this side is null and the other is set, the
            // expression is false. If this side is set, the answer comes from Collection's own
            // Equals, and for GetCollection_Collection_Collection a null other.Collection returns
            // false.
            return ((Collection is null && other.Collection is null) || Collection != null && Collection.Equals(other.Collection));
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

            return Equals((GetCollectionResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // A null Collection skips the mixing step, so a result with no collection hashes
                // to the seed, 5.
                if (Collection != null)
                {
                    hashCode ^= 397 * Collection.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollection_Collection_Collection
        : global::System.IEquatable<GetCollection_Collection_Collection>
        , IGetCollection_Collection
    {
        public GetCollection_Collection_Collection(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields metafields)
        {
            // Metafields is not nullable and is not checked. Equals and GetHashCode dereference
            // it, so a null here makes them throw.
            Metafields = metafields;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields Metafields { get; }

        public virtual global::System.Boolean Equals(GetCollection_Collection_Collection? other)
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

            // This compares the connection objects, which in turn compare their node lists.
            return Metafields.Equals(other.Metafields);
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

            return Equals((GetCollection_Collection_Collection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Metafields.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollection_Collection_Metafields_MetafieldConnection
        : global::System.IEquatable<GetCollection_Collection_Metafields_MetafieldConnection>
        , IGetCollection_Collection_Metafields
    {
        public GetCollection_Collection_Metafields_MetafieldConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields_Nodes> nodes)
        {
            // The list is stored as given. GetHashCode iterates Nodes, so a null list throws
            // there.
            Nodes = nodes;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields_Nodes> Nodes { get; }

        public virtual global::System.Boolean Equals(GetCollection_Collection_Metafields_MetafieldConnection? other)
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

            // No type argument is written here; the compiler infers
            // IGetCollection_Collection_Metafields_Nodes from Nodes.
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

            return Equals((GetCollection_Collection_Metafields_MetafieldConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // The hash cannot see node order or pairs of duplicates. The same metafield listed
                // twice cancels out, leaving the hash as if neither copy were present.
                foreach (var item in Nodes)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollection_Collection_Metafields_Nodes_Metafield
        : global::System.IEquatable<GetCollection_Collection_Metafields_Nodes_Metafield>
        , IGetCollection_Collection_Metafields_Nodes
    {
        public GetCollection_Collection_Metafields_Nodes_Metafield(
            global::System.String id,
            global::System.String type,
            global::System.String key,
            global::System.String @namespace)
        {
            // None of the four strings is checked. Equals and GetHashCode call methods on each
            // one, so any null makes them throw.
            Id = id;
            Type = type;
            Key = key;
            Namespace = @namespace;
        }

        public global::System.String Id { get; }

        public global::System.String Type { get; }

        public global::System.String Key { get; }

        public global::System.String Namespace { get; }

        public virtual global::System.Boolean Equals(GetCollection_Collection_Metafields_Nodes_Metafield? other)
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

            // All four strings must match ordinally and case-sensitively. The comparison starts
            // with Id and stops at the first mismatch.
            return Id.Equals(other.Id) &&
                Type.Equals(other.Type) &&
                Key.Equals(other.Key) &&
                Namespace.Equals(other.Namespace);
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

            return Equals((GetCollection_Collection_Metafields_Nodes_Metafield)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // On .NET Core, string hash codes are randomized per process, so these values are
                // only meaningful within one run.
                int hashCode = 5;

                // Every field is multiplied by the same 397, so the hash does not tell fields
                // apart by position. If Type and Key hold the same text, their two terms cancel.
                // Swapping the values of Key and Namespace yields the same hash.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Type.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Namespace.GetHashCode();

                return hashCode;
            }
        }
    }
}
