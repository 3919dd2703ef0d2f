using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Represents a group of InventoryAdjustmentChanges returned by the inventory system.
    /// The changes method accepts all available fields in the InventoryAdjustmentChange object.
    /// 
    /// Each time an operation changes inventory quantities, the existing rows generate a row for
    /// historical purposes in the InventoryAdjustmentGroup object. If there are multiple changes in
    /// a single update operation, then groups the changes in a single InventoryAdjustmentGroup object.
    /// 
    /// Because updates to multiple InventoryItems can occur at the same time in a single operation,
    /// the represented changes can be very complex. You can also query inventory level changes to
    /// view changes for a single inventory level over time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_InventoryAdjustmentGroup
        : global::System.IEquatable<SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_InventoryAdjustmentGroup>
        , ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_InventoryAdjustmentGroup
    {
        public SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_InventoryAdjustmentGroup(global::System.DateTimeOffset createdAt, string reason, string? referenceDocumentUri, global::System.Collections.Generic.IReadOnlyList<ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes> changes)
        {
            CreatedAt = createdAt;
            Reason = reason;
            ReferenceDocumentUri = referenceDocumentUri;
            Changes = changes;
        }

        /// <summary>
        /// The date and time when the group of inventory changes was created.
        /// </summary>
        public global::System.DateTimeOffset CreatedAt { get; }

        /// <summary>
        /// The reason for the group of InventoryAdjustmentChange objects.
        /// </summary>
        public string Reason { get; }

        /// <summary>
        /// An arbitrary URI for referencing a change in an external system.
        /// </summary>
        public string? ReferenceDocumentUri { get; }

        /// <summary>
        /// Represents changes made to an InventoryItem.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes> Changes { get; }

        public virtual bool Equals(SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_InventoryAdjustmentGroup? other)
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

            return CreatedAt.Equals(other.CreatedAt) &&
                Reason.Equals(other.Reason) &&
                (ReferenceDocumentUri is null && other.ReferenceDocumentUri is null ||
                ReferenceDocumentUri is not null && ReferenceDocumentUri.Equals(other.ReferenceDocumentUri)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                Changes, other.Changes);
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

            return Equals((SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_InventoryAdjustmentGroup)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= CreatedAt.GetHashCode() * 397;
                hash ^= Reason.GetHashCode() * 397;

                if (ReferenceDocumentUri is not null)
                {
                    hash ^= ReferenceDocumentUri.GetHashCode() * 397;
                }

                foreach (ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes item in Changes)
                {
                    hash ^= item.GetHashCode() * 397;
                }

                return hash;
            }
        }
    }
}
