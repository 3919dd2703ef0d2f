/*
 * Immutable result objects for a StrawberryShake GraphQL query. A GetSalesChannelsResult holds one
 * Publications object, an edge pairs a Cursor string with a Node, and the publication node carries
 * an Id and a Name. Every value is set once in a constructor and exposed through get-only
 * properties, so an instance does not change after it is built. Each class gives value equality:
 * Equals checks the exact runtime type and then compares each field, delegating to the nested
 * objects' own Equals. GetHashCode folds the same fields into a hash that starts at 5.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Top-level result. Its only state is Publications, which is typed by interface, so it can
    /// hold any implementation of IGetSalesChannels_Publications.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetSalesChannelsResult
        : global::System.IEquatable<GetSalesChannelsResult>
        , IGetSalesChannelsResult
    {
        /// <summary>
        /// The argument is stored without a null check, but Equals and GetHashCode call methods on
        /// Publications directly, so constructing with null makes both of them throw a
        /// NullReferenceException.
        /// </summary>
        public GetSalesChannelsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications publications)
        {
            Publications = publications;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications Publications { get; }

        /// <summary>
        /// The cheap checks run first: null gives false, the same reference gives true, and a
        /// different runtime type gives false. Because of the type check, an instance of a subclass
        /// never equals an instance of this class, even when their fields match.
        /// </summary>
        public virtual global::System.Boolean Equals(GetSalesChannelsResult? other)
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

            // Equality of the whole result rests on the Equals of the Publications implementation.
            return Publications.Equals(other.Publications);
        }

        /// <summary>
        /// This object overload repeats the null, reference and type checks, so the cast below
        /// cannot fail, and then hands off to the typed overload.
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

            return Equals((GetSalesChannelsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing when the
            // project compiles in a checked context.
            unchecked
            {
                int hashCode = 5;

                // Example: if Publications hashes to 1, the result is 5 XOR 397, which is 392.
                hashCode ^= 397 * Publications.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetSalesChannels_Publications_PublicationConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetSalesChannels_Publications_PageInfo_PageInfo
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_PageInfo
    {
    }

    /// <summary>
    /// One edge of the publications list: a Cursor string next to the Node it refers to, both
    /// non-nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetSalesChannels_Publications_Edges_PublicationEdge
        : global::System.IEquatable<GetSalesChannels_Publications_Edges_PublicationEdge>
        , IGetSalesChannels_Publications_Edges
    {
        public GetSalesChannels_Publications_Edges_PublicationEdge(
            global::System.String cursor,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges_Node node)
        {
            Cursor = cursor;
            Node = node;
        }

        public global::System.String Cursor { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetSalesChannels_Publications_Edges_PublicationEdge? other)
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

            // Cursor is compared with string.Equals, which is ordinal and case-sensitive. The &&
            // skips the Node comparison when the cursors already differ.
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

            return Equals((GetSalesChannels_Publications_Edges_PublicationEdge)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Both fields use the same multiplier and XOR. Two edges whose Cursor and Node
                // hash values are swapped therefore hash alike, although Equals still tells them
                // apart.
                hashCode ^= 397 * Cursor.GetHashCode();
                hashCode ^= 397 * Node.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Publication node holding only an Id and a Name. Both are non-nullable strings, compared
    /// ordinally in Equals.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetSalesChannels_Publications_Edges_Node_Publication
        : global::System.IEquatable<GetSalesChannels_Publications_Edges_Node_Publication>
        , IGetSalesChannels_Publications_Edges_Node
    {
        public GetSalesChannels_Publications_Edges_Node_Publication(
            global::System.String id,
            global::System.String name)
        {
            Id = id;
            Name = name;
        }

        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public virtual global::System.Boolean Equals(GetSalesChannels_Publications_Edges_Node_Publication? other)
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

            return Id.Equals(other.Id) &&
                Name.Equals(other.Name);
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

            return Equals((GetSalesChannels_Publications_Edges_Node_Publication)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // This uses the same XOR scheme as the edge. A node whose Id and Name produce
                // equal hash values gets exactly 5, because the two 397 terms cancel.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Name.GetHashCode();

                return hashCode;
            }
        }
    }
}
