/*
 * Carries the result of the inventory quantities set mutation: an adjustment group that may be
 * null, and the list of user errors. Instances are immutable and compared by value. The typed
 * Equals requires the exact runtime type, treats two null groups as equal, otherwise defers to the
 * group's own Equals, and compares the error lists element by element. The object overload routes
 * into that method after its own guards, and GetHashCode combines the group's hash, when present,
 * with each error's hash.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake.Internal;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Return type for `inventorySetQuantities` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantities_InventorySetQuantities_InventorySetQuantitiesPayload
        : global::System.IEquatable<SetInventoryQuantities_InventorySetQuantities_InventorySetQuantitiesPayload>
        , ISetInventoryQuantities_InventorySetQuantities_InventorySetQuantitiesPayload
    {
        /// <summary>
        /// Only the group may be null. GetHashCode enumerates userErrors with no check, so a list
        /// is needed, even an empty one.
        /// </summary>
        public SetInventoryQuantities_InventorySetQuantities_InventorySetQuantitiesPayload(ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup? inventoryAdjustmentGroup, global::System.Collections.Generic.IReadOnlyList<ISetInventoryQuantities_InventorySetQuantities_UserErrors> userErrors)
        {
            InventoryAdjustmentGroup = inventoryAdjustmentGroup;
            UserErrors = userErrors;
        }

        /// <summary>
        /// The updated group of inventory quantity changes.
        /// </summary>
        public ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup? InventoryAdjustmentGroup { get; }

        /// <summary>
        /// List of errors returned by the mutation.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<ISetInventoryQuantities_InventorySetQuantities_UserErrors> UserErrors { get; }

        public virtual bool Equals(SetInventoryQuantities_InventorySetQuantities_InventorySetQuantitiesPayload? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(GetType()))
            {
                return false;
            }

            // Two null groups count as equal. When this group is set, the group's own Equals
            // decides, and it is passed other's group even when that one is null.
            return (InventoryAdjustmentGroup is null && other.InventoryAdjustmentGroup is null ||
                InventoryAdjustmentGroup is not null && InventoryAdjustmentGroup.Equals(other.InventoryAdjustmentGroup)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                UserErrors, other.UserErrors);
        }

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

            if (!obj.GetType().Equals(GetType()))
            {
                return false;
            }

            // The exact-type check above guarantees this cast succeeds.
            return Equals((SetInventoryQuantities_InventorySetQuantities_InventorySetQuantitiesPayload)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // A null group contributes nothing, so the hash then depends on the errors alone;
                // with no group and no errors it stays at the seed 5.
                if (InventoryAdjustmentGroup is not null)
                {
                    hash ^= InventoryAdjustmentGroup.GetHashCode() * 397;
                }

                // All errors share the multiplier 397 and XOR is order-free, so the same errors in
                // any order give the same hash.
                foreach (ISetInventoryQuantities_InventorySetQuantities_UserErrors item in UserErrors)
                {
                    hash ^= item.GetHashCode() * 397;
                }

                return hash;
            }
        }
    }
}
