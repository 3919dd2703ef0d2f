/*
 * Immutable value types for the result of the UpdateProductVariant operation, nested the way the
 * response nests: a result holds a bulk-update payload, which holds a list of variants and a list
 * of user errors. Each variant holds an inventory item, whose levels connection lists levels that
 * each have quantities and a location. Every class takes all of its values in its constructor,
 * exposes them through read-only interface-typed properties and never changes them afterwards.
 * Equality is deep: each Equals compares its own fields, calls Equals on nested objects and
 * compares lists with ComparisonHelper.SequenceEqual, so two trees built from separate responses
 * compare equal when every leaf matches. GetHashCode follows the same walk, starting from 5 and
 * XOR-ing in 397 times each field's or list item's hash.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root of the tree, holding the bulk-update payload; the payload may be null, and equality and
    /// hashing both handle that case.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariantResult
        : IEquatable<UpdateProductVariantResult>, IUpdateProductVariantResult
    {
        /// <summary>
        /// Stores the argument as given, with no validation, so a null payload is a valid state.
        /// </summary>
        public UpdateProductVariantResult(
            IUpdateProductVariant_ProductVariantsBulkUpdate? productVariantsBulkUpdate)
        {
            ProductVariantsBulkUpdate = productVariantsBulkUpdate;
        }

        public IUpdateProductVariant_ProductVariantsBulkUpdate? ProductVariantsBulkUpdate { get; }

        /// <summary>
        /// Checks run from cheapest to most specific: null, then same reference, then exact runtime
        /// type, and only then the field comparison.
        /// </summary>
        public virtual bool Equals(UpdateProductVariantResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match is required, so an instance of a derived class never equals an
            // instance of this class, even when all fields match.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Two null payloads count as equal. When this payload is null and the other is not,
            // the result is false. Otherwise the payload's own Equals decides, and the payload
            // class below returns false for a null argument.
            return (ProductVariantsBulkUpdate is null && other.ProductVariantsBulkUpdate is null ||
                ProductVariantsBulkUpdate is not null && ProductVariantsBulkUpdate.Equals(other.ProductVariantsBulkUpdate));
        }

        /// <summary>
        /// Repeats the same guards for untyped callers such as collections, then hands off to the
        /// typed overload.
        /// </summary>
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail here because the runtime types were just found equal.
            return Equals((UpdateProductVariantResult)obj);
        }

        /// <summary>
        /// Must stay consistent with Equals: equal results give equal payloads, and equal payloads
        /// give the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // With a null payload nothing is mixed in, so the hash is exactly 5.
                var hash = 5;

                if (ProductVariantsBulkUpdate is not null)
                {
                    // unchecked lets the multiplication wrap on overflow instead of throwing. For
                    // example, a payload hash of 1 gives 5 ^ 397 = 392.
                    hash ^= 397 * ProductVariantsBulkUpdate.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Payload of the bulk update: the variants list may be null, while the user-errors list is
    /// declared non-nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsBulkUpdatePayload
        : IEquatable<UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsBulkUpdatePayload>, IUpdateProductVariant_ProductVariantsBulkUpdate
    {
        /// <summary>
        /// Both lists are kept as the references passed in; nothing is copied or checked.
        /// </summary>
        public UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsBulkUpdatePayload(
            IReadOnlyList<IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants>? productVariants,
            IReadOnlyList<IUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors> userErrors)
        {
            ProductVariants = productVariants;
            UserErrors = userErrors;
        }

        public IReadOnlyList<IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants>? ProductVariants { get; }

        public IReadOnlyList<IUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors> UserErrors { get; }

        public virtual bool Equals(UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsBulkUpdatePayload? other)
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

            // Both lists must match for the payloads to be equal, and && skips the user-error
            // comparison when the variant lists differ.
            return ComparisonHelper.SequenceEqual(ProductVariants, other.ProductVariants) &&
                ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsBulkUpdatePayload)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null variants list adds nothing to the hash, so a null list and an empty list
                // contribute the same, leaving 5 from this part.
                if (ProductVariants is not null)
                {
                    foreach (var item in ProductVariants)
                    {
                        // XOR does not depend on order, so lists holding the same items in a
                        // different order hash alike. Items with hashes a and b give 5 ^ 397a ^
                        // 397b either way.
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                // UserErrors is enumerated without a null check because it is declared
                // non-nullable; it is expected to be at least an empty list.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// One updated variant: its id, its inventory item and the time it was last updated.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_ProductVariant
        : IEquatable<UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_ProductVariant>, IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants
    {
        /// <summary>
        /// The id, inventory item and timestamp are stored as passed; the non-nullable parameters
        /// are not checked.
        /// </summary>
        public UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_ProductVariant(
            string id,
            IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem inventoryItem,
            global::System.DateTimeOffset updatedAt)
        {
            Id = id;
            InventoryItem = inventoryItem;
            UpdatedAt = updatedAt;
        }

        public string Id { get; }

        public IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem InventoryItem { get; }

        public global::System.DateTimeOffset UpdatedAt { get; }

        public virtual bool Equals(UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_ProductVariant? other)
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

            // String Equals compares ordinally, so ids that differ only in case are not equal.
            // DateTimeOffset.Equals compares the UTC instant, so the same moment written with two
            // different offsets counts as equal. && stops at the first mismatch, so the nested
            // inventory item is only compared when the ids match.
            return Id.Equals(other.Id) &&
                InventoryItem.Equals(other.InventoryItem) &&
                UpdatedAt.Equals(other.UpdatedAt);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_ProductVariant)obj);
        }

        /// <summary>
        /// Each field is mixed in with the same multiplier, so the hash depends only on the set of
        /// field hashes, not on which field each came from.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Id is not null-checked before GetHashCode, in line with its non-nullable
                // declaration.
                hash ^= 397 * Id.GetHashCode();

                hash ^= 397 * InventoryItem.GetHashCode();

                // DateTimeOffset hashes by its UTC instant, which matches Equals: two equal
                // timestamps with different offsets give the same hash.
                hash ^= 397 * UpdatedAt.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Inventory item of a variant: its id and the connection that lists its inventory levels.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryItem
        : IEquatable<UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryItem>, IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem
    {
        public UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryItem(
            string id,
            IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels inventoryLevels)
        {
            Id = id;
            InventoryLevels = inventoryLevels;
        }

        public string Id { get; }

        public IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels InventoryLevels { get; }

        public virtual bool Equals(UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryItem? other)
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

            // Equality goes down the tree: the levels connection compares its nodes, and each node
            // compares its quantities and location.
            return Id.Equals(other.Id) &&
                InventoryLevels.Equals(other.InventoryLevels);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryItem)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The same seed of 5 is used in every class here, so hashes from different classes
                // can coincide. Equals, which checks the type, still tells them apart.
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                hash ^= 397 * InventoryLevels.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Wraps the list of inventory-level nodes; the list is declared non-nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_InventoryLevelConnection
        : IEquatable<UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_InventoryLevelConnection>, IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels
    {
        public UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_InventoryLevelConnection(
            IReadOnlyList<IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes> nodes)
        {
            Nodes = nodes;
        }

        public IReadOnlyList<IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes> Nodes { get; }

        public virtual bool Equals(UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_InventoryLevelConnection? other)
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

            // Equality depends only on the node list, compared with
            // ComparisonHelper.SequenceEqual.
            return ComparisonHelper.SequenceEqual(Nodes, other.Nodes);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_InventoryLevelConnection)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // An empty node list leaves the hash at 5. Each node's hash comes from its own
                // quantities and location.
                foreach (var item in Nodes)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// One inventory level: its list of named quantities and the location it belongs to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_InventoryLevel
        : IEquatable<UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_InventoryLevel>, IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes
    {
        public UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_InventoryLevel(
            IReadOnlyList<IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities> quantities,
            IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location location)
        {
            Quantities = quantities;
            Location = location;
        }

        public IReadOnlyList<IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities> Quantities { get; }

        public IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location Location { get; }

        public virtual bool Equals(UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_InventoryLevel? other)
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

            // The quantities list is compared first and the location only when the quantities
            // match.
            return ComparisonHelper.SequenceEqual(Quantities, other.Quantities) &&
                Location.Equals(other.Location);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_InventoryLevel)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // The order of the quantities has no effect on the hash, even though it may matter
                // to the list comparison in Equals.
                foreach (var item in Quantities)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                // The location is mixed in last. Because XOR is commutative, this gives the same
                // result as mixing it in first.
                hash ^= 397 * Location.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// A single named quantity at a level: an id, a name and an integer amount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity
        : IEquatable<UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity>, IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities
    {
        public UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity(
            string id,
            string name,
            int quantity)
        {
            Id = id;
            Name = name;
            Quantity = quantity;
        }

        public string Id { get; }

        public string Name { get; }

        public int Quantity { get; }

        public virtual bool Equals(UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity? other)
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

            // Id and Name are compared ordinally; the integer is compared by value.
            return Id.Equals(other.Id) &&
                Name.Equals(other.Name) &&
                Quantity.Equals(other.Quantity);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // For example, with Id and Name hashes of 0 and a Quantity of 3, the result is 5 ^
                // 1191 = 1186, because int.GetHashCode returns the value itself.
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                // String hash codes in .NET are randomized per process, so these hashes differ
                // between runs and should not be stored or sent elsewhere.
                hash ^= 397 * Name.GetHashCode();

                hash ^= 397 * Quantity.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Location of an inventory level, identified by id and name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location_Location
        : IEquatable<UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location_Location>, IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location
    {
        public UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location_Location(
            string id,
            string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }

        public virtual bool Equals(UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location_Location? other)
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

            // Both the id and the name must match exactly, by ordinal string comparison.
            return Id.Equals(other.Id) &&
                Name.Equals(other.Name);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location_Location)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                hash ^= 397 * Name.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// One user error from the bulk update: an optional list of path strings and a message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariant_ProductVariantsBulkUpdate_UserErrors_ProductVariantsBulkUpdateUserError
        : IEquatable<UpdateProductVariant_ProductVariantsBulkUpdate_UserErrors_ProductVariantsBulkUpdateUserError>, IUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors
    {
        /// <summary>
        /// Field may be null, while Message is declared non-nullable.
        /// </summary>
        public UpdateProductVariant_ProductVariantsBulkUpdate_UserErrors_ProductVariantsBulkUpdateUserError(
            IReadOnlyList<string>? field,
            string message)
        {
            Field = field;
            Message = message;
        }

        public IReadOnlyList<string>? Field { get; }

        public string Message { get; }

        public virtual bool Equals(UpdateProductVariant_ProductVariantsBulkUpdate_UserErrors_ProductVariantsBulkUpdateUserError? other)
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

            // The field path is compared with ComparisonHelper.SequenceEqual, and the message only
            // when the paths match.
            return ComparisonHelper.SequenceEqual(Field, other.Field) &&
                Message.Equals(other.Message);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateProductVariant_ProductVariantsBulkUpdate_UserErrors_ProductVariantsBulkUpdateUserError)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null path adds nothing, so an error with no path hashes the same as one with
                // an empty path and the same message.
                if (Field is not null)
                {
                    foreach (var item in Field)
                    {
                        // Each path segment is mixed in independently, so ["a","b"] and ["b","a"]
                        // with the same message give the same hash.
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
