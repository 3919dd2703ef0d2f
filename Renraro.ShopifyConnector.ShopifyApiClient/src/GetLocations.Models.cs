/*
 * Models a paged locations query result as immutable objects. The result wraps a locations
 * connection, each edge wraps one node, and each location node carries an id and a name. Every
 * class compares by value over its properties, and only against an instance of exactly its own
 * runtime type. Each hash starts at 5 and XORs in 397 times each property's hash. Nested
 * properties are typed as interfaces and compared through their own Equals and GetHashCode.
 * Constructors store what they receive without null checks, and both equality and hashing
 * dereference every property.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetLocationsResult
        : global::System.IEquatable<GetLocationsResult>
        , IGetLocationsResult
    {
        /// <summary>
        /// Stores the connection as given; a null value is accepted here but makes Equals and
        /// GetHashCode throw when they dereference it.
        /// </summary>
        public GetLocationsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations locations)
        {
            Locations = locations;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations Locations { get; }

        public virtual global::System.Boolean Equals(GetLocationsResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Because a different runtime type is rejected, a derived class never equals this one,
            // whichever side the call starts from.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality of the whole result rests on whatever Equals the object behind
            // IGetLocations_Locations provides.
            return Locations.Equals(other.Locations);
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

            // The cast cannot fail, because the null and exact-type checks above have already
            // passed.
            return Equals((GetLocationsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // The unchecked block lets the product wrap instead of throwing: a connection hash
                // of 10,000,000 gives 3,970,000,000, which wraps to -324,967,296 before the XOR
                // with 5.
                hashCode ^= 397 * Locations.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocations_Locations_LocationConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocations_Locations_PageInfo_PageInfo
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_PageInfo
    {
    }

    /// <summary>
    /// One edge of the locations connection, holding only its node; two edges are equal when their
    /// nodes are equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetLocations_Locations_Edges_LocationEdge
        : global::System.IEquatable<GetLocations_Locations_Edges_LocationEdge>
        , IGetLocations_Locations_Edges
    {
        public GetLocations_Locations_Edges_LocationEdge(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges_Node node)
        {
            Node = node;
        }

        /// <summary>
        /// Node is typed as an interface, so comparison and hashing of the edge go through whatever
        /// class the node actually is.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetLocations_Locations_Edges_LocationEdge? other)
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

            return Equals((GetLocations_Locations_Edges_LocationEdge)obj);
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
    /// A location as read from the response, identified by Id and labelled by Name, both read-only
    /// after construction.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetLocations_Locations_Edges_Node_Location
        : global::System.IEquatable<GetLocations_Locations_Edges_Node_Location>
        , IGetLocations_Locations_Edges_Node
    {
        public GetLocations_Locations_Edges_Node_Location(
            global::System.String id,
            global::System.String name)
        {
            Id = id;
            Name = name;
        }

        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public virtual global::System.Boolean Equals(GetLocations_Locations_Edges_Node_Location? other)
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

            // Both strings compare ordinally and case-sensitively, and && stops at the first
            // mismatch, so Name is not read when Id differs.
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

            return Equals((GetLocations_Locations_Edges_Node_Location)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                // XOR does not depend on order, so swapping the Id and Name lines gives the same
                // hash.
                hashCode ^= 397 * Name.GetHashCode();

                return hashCode;
            }
        }
    }
}
