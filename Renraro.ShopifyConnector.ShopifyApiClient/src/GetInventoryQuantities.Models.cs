/*
 * Holds the result of an inventory query: a root result with an optional inventory item, the item
 * with its inventory-level connection, and two leaf records, one pairing a quantity name with an
 * integer amount and one giving a location's id and name. The item can be absent, so the root's
 * equality and hash accept a null item, while the other classes compare and hash their members
 * without null branches. Comparisons go down through the interface-typed properties into whichever
 * concrete types back them. Every class hashes by seeding 5 and XORing in 397 times each member's
 * hash under unchecked arithmetic.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root result whose only member, the inventory item, may be null; a null item is a valid state
    /// that Equals and GetHashCode both handle.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantitiesResult
        : global::System.IEquatable<GetInventoryQuantitiesResult>
        , IGetInventoryQuantitiesResult
    {
        public GetInventoryQuantitiesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem? inventoryItem)
        {
            InventoryItem = inventoryItem;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem? InventoryItem { get; }

        public virtual global::System.Boolean Equals(GetInventoryQuantitiesResult? other)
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

            // Two results with no item are equal. If only this one has no item, the first clause
            // fails and the null check stops the call. If only the other has none, the concrete
            // item class below returns false for a null argument.
            return ((InventoryItem is null && other.InventoryItem is null) || InventoryItem != null && InventoryItem.Equals(other.InventoryItem));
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

            return Equals((GetInventoryQuantitiesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Skipping a null item leaves the hash at the seed 5, so every result without an
                // item hashes alike, just as Equals treats them all as equal.
                if (InventoryItem != null)
                {
                    hashCode ^= 397 * InventoryItem.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetInventoryQuantities_InventoryItem_InventoryLevels_InventoryLevelConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_InventoryLevel
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes
    {
    }

    /// <summary>
    /// Inventory item that holds only its level connection; equality and hash come from that
    /// connection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantities_InventoryItem_InventoryItem
        : global::System.IEquatable<GetInventoryQuantities_InventoryItem_InventoryItem>
        , IGetInventoryQuantities_InventoryItem
    {
        public GetInventoryQuantities_InventoryItem_InventoryItem(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels inventoryLevels)
        {
            InventoryLevels = inventoryLevels;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels InventoryLevels { get; }

        public virtual global::System.Boolean Equals(GetInventoryQuantities_InventoryItem_InventoryItem? other)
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

            // The property is declared non-nullable, so it is compared directly, without the null
            // branch used for the item above.
            return InventoryLevels.Equals(other.InventoryLevels);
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

            return Equals((GetInventoryQuantities_InventoryItem_InventoryItem)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * InventoryLevels.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// One named quantity at an inventory level: a name string and an integer amount, both of which
    /// must match for equality.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity
        : global::System.IEquatable<GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity>
        , IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities
    {
        public GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity(
            global::System.String name,
            global::System.Int32 quantity)
        {
            Name = name;
            Quantity = quantity;
        }

        public global::System.String Name { get; }

        public global::System.Int32 Quantity { get; }

        public virtual global::System.Boolean Equals(GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity? other)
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

            // Name is compared ordinally, so names that differ only in letter case count as
            // different quantities.
            return Name.Equals(other.Name) &&
                Quantity.Equals(other.Quantity);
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

            return Equals((GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Name.GetHashCode();
                // Int32 hashes to its own value, so a Quantity of 2 XORs in 397 * 2 = 794;
                // negative or very large quantities wrap under unchecked instead of throwing.
                hashCode ^= 397 * Quantity.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Location of an inventory level, with an id and a name string; both take part in equality and
    /// hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location_Location
        : global::System.IEquatable<GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location_Location>
        , IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location
    {
        public GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location_Location(
            global::System.String id,
            global::System.String name)
        {
            Id = id;
            Name = name;
        }

        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public virtual global::System.Boolean Equals(GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location_Location? other)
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

            // Two locations with the same id but different names compare unequal, because Name is
            // part of the check.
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

            return Equals((GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location_Location)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // If Id and Name are the same string their XORed terms cancel and the hash stays
                // 5; Equals still tells such locations apart by content.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Name.GetHashCode();

                return hashCode;
            }
        }
    }
}
