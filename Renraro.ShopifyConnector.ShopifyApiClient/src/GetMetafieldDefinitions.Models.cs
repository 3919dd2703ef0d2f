/*
 * Immutable objects for a paged metafield-definitions query result. GetMetafieldDefinitionsResult
 * holds a connection whose Edges each wrap one definition node and whose PageInfo reports
 * HasNextPage and an optional EndCursor. Each definition carries Id, Namespace, Key, Name and a
 * Type object that holds only a Name. Every class checks the exact runtime type and then compares
 * its fields, recursing from the result down to each type name. Hashes XOR 397 times each field
 * hash into a seed of 5 inside an unchecked block.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root of the tree; its equality and hash come entirely from the MetafieldDefinitions
    /// connection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitionsResult
        : global::System.IEquatable<GetMetafieldDefinitionsResult>
        , IGetMetafieldDefinitionsResult
    {
        /// <summary>
        /// No null check is made; a null connection later makes Equals and GetHashCode throw
        /// NullReferenceException.
        /// </summary>
        public GetMetafieldDefinitionsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions metafieldDefinitions)
        {
            MetafieldDefinitions = metafieldDefinitions;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions MetafieldDefinitions { get; }

        public virtual global::System.Boolean Equals(GetMetafieldDefinitionsResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact runtime type must match, so a subclass instance is never equal to a base
            // instance even with the same connection.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return MetafieldDefinitions.Equals(other.MetafieldDefinitions);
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

            // The type check above guarantees that this cast succeeds before the typed overload
            // compares fields.
            return Equals((GetMetafieldDefinitionsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 times the connection hash wrap around instead of throwing under
            // overflow checking.
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * MetafieldDefinitions.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// One page of definitions: the edges as received plus the PageInfo describing whether another
    /// page follows.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitions_MetafieldDefinitions_MetafieldDefinitionConnection
        : global::System.IEquatable<GetMetafieldDefinitions_MetafieldDefinitions_MetafieldDefinitionConnection>
        , IGetMetafieldDefinitions_MetafieldDefinitions
    {
        /// <summary>
        /// Arguments are stored as given. An empty edges list is a valid empty page, but a null one
        /// makes GetHashCode throw when it enumerates.
        /// </summary>
        public GetMetafieldDefinitions_MetafieldDefinitions_MetafieldDefinitionConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges> edges,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_PageInfo pageInfo)
        {
            Edges = edges;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges> Edges { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_PageInfo PageInfo { get; }

        public virtual global::System.Boolean Equals(GetMetafieldDefinitions_MetafieldDefinitions_MetafieldDefinitionConnection? other)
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

            // Edges go through ComparisonHelper.SequenceEqual first, and PageInfo is compared only
            // when the edges match.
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

            return Equals((GetMetafieldDefinitions_MetafieldDefinitions_MetafieldDefinitionConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // XOR mixing ignores edge order, and pairs of equal edges cancel. For example,
                // edges [d, d] add 397*h ^ 397*h = 0, so the hash matches that of an empty list
                // with the same PageInfo.
                foreach (var item in Edges)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                hashCode ^= 397 * PageInfo.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps exactly one definition node; equality and hash pass straight through to that node.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitions_MetafieldDefinitions_Edges_MetafieldDefinitionEdge
        : global::System.IEquatable<GetMetafieldDefinitions_MetafieldDefinitions_Edges_MetafieldDefinitionEdge>
        , IGetMetafieldDefinitions_MetafieldDefinitions_Edges
    {
        public GetMetafieldDefinitions_MetafieldDefinitions_Edges_MetafieldDefinitionEdge(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node node)
        {
            Node = node;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetMetafieldDefinitions_MetafieldDefinitions_Edges_MetafieldDefinitionEdge? other)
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

            // Node is typed by interface, so the call reaches the runtime node's Equals(object)
            // override and its exact-type check.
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

            return Equals((GetMetafieldDefinitions_MetafieldDefinitions_Edges_MetafieldDefinitionEdge)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Node.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// The only node kind for this query. All five members are declared non-nullable and none is
    /// checked in the constructor, so a null member makes Equals or GetHashCode throw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_MetafieldDefinition
        : global::System.IEquatable<GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_MetafieldDefinition>
        , IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node
    {
        public GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_MetafieldDefinition(
            global::System.String id,
            global::System.String @namespace,
            global::System.String key,
            global::System.String name,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type type)
        {
            Id = id;
            // @namespace escapes the C# keyword namespace; the value is stored in Namespace.
            Namespace = @namespace;
            Key = key;
            Name = name;
            Type = type;
        }

        public global::System.String Id { get; }

        public global::System.String Namespace { get; }

        public global::System.String Key { get; }

        public global::System.String Name { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type Type { get; }

        public virtual global::System.Boolean Equals(GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_MetafieldDefinition? other)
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

            // && short-circuits in declared order, so Id is compared first and Type last. The
            // strings compare ordinally and case-sensitively, and Type compares by its own Name.
            return Id.Equals(other.Id) &&
                Namespace.Equals(other.Namespace) &&
                Key.Equals(other.Key) &&
                Name.Equals(other.Name) &&
                Type.Equals(other.Type);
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

            return Equals((GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_MetafieldDefinition)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Every field uses the same multiplier, so swapping values between string fields
                // keeps the hash. For example, Key "a" with Name "b" hashes the same as Key "b"
                // with Name "a", while Equals tells them apart.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Namespace.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Name.GetHashCode();
                hashCode ^= 397 * Type.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Holds only the definition type's Name. Two type objects are equal when their names match
    /// ordinally.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type_MetafieldDefinitionType
        : global::System.IEquatable<GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type_MetafieldDefinitionType>
        , IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type
    {
        public GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type_MetafieldDefinitionType(
            global::System.String name)
        {
            Name = name;
        }

        public global::System.String Name { get; }

        public virtual global::System.Boolean Equals(GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type_MetafieldDefinitionType? other)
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

            return Name.Equals(other.Name);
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

            return Equals((GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type_MetafieldDefinitionType)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // With a single field the hash is 5 ^ (397 * Name hash), so equal names always
                // give equal hashes.
                hashCode ^= 397 * Name.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Paging state for the definitions connection: HasNextPage is always set, while EndCursor may
    /// be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitions_MetafieldDefinitions_PageInfo_PageInfo
        : global::System.IEquatable<GetMetafieldDefinitions_MetafieldDefinitions_PageInfo_PageInfo>
        , IGetMetafieldDefinitions_MetafieldDefinitions_PageInfo
    {
        public GetMetafieldDefinitions_MetafieldDefinitions_PageInfo_PageInfo(
            global::System.Boolean hasNextPage,
            global::System.String? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public global::System.Boolean HasNextPage { get; }

        public global::System.String? EndCursor { get; }

        public virtual global::System.Boolean Equals(GetMetafieldDefinitions_MetafieldDefinitions_PageInfo_PageInfo? other)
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

            // Both fields must match. Two null cursors are equal, while a null and a non-null
            // cursor are not in either order.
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

            return Equals((GetMetafieldDefinitions_MetafieldDefinitions_PageInfo_PageInfo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // bool hashes to 1 or 0. So a page with HasNextPage true and no cursor hashes to 5
                // ^ 397 = 392, and one with false and no cursor keeps the seed 5.
                hashCode ^= 397 * HasNextPage.GetHashCode();

                // A null cursor adds nothing to the hash, matching Equals, which treats two null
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
