/*
 * Models an inventory item update result as immutable objects with value equality: an outer result
 * wrapping an optional update payload, an item record with a required Id, and a user error with a
 * required Message. Each class's Equals(object) rejects null and any other runtime type before
 * calling the typed Equals, which compares properties. GetHashCode starts at 5 and XORs in 397
 * times each property's hash, so equal objects yield equal hashes.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItemResult
        : global::System.IEquatable<UpdateInventoryItemResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult
    {
        public UpdateInventoryItemResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate? inventoryItemUpdate
            )
        {
            InventoryItemUpdate = inventoryItemUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate? InventoryItemUpdate { get; }

        public virtual bool Equals(UpdateInventoryItemResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match keeps equality symmetric: a subclass instance never equals a
            // base instance, whichever side Equals is called on.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Null on both sides counts as equal, a null on only one side is unequal, and
            // otherwise the payload's own Equals decides.
            return
                ((InventoryItemUpdate is null && other.InventoryItemUpdate is null) || InventoryItemUpdate != null && InventoryItemUpdate.Equals(other.InventoryItemUpdate))
                ;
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

            // The cast always succeeds because obj has already been shown to be non-null and of
            // exactly this type.
            return Equals((UpdateInventoryItemResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Without a payload the hash stays at 5; with a payload hash of 1 it becomes 5 ^
                // 397 = 392.
                var hash = 5;

                if (InventoryItemUpdate != null)
                {
                    hash ^= 397 * InventoryItemUpdate.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate
    {
    }

    /// <summary>
    /// Holds only an Id. Id is declared non-nullable and is used without checks, so constructing
    /// this with null would make Equals and GetHashCode throw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItem_InventoryItemUpdate_InventoryItem_InventoryItem
        : global::System.IEquatable<UpdateInventoryItem_InventoryItemUpdate_InventoryItem_InventoryItem>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_InventoryItem
    {
        public UpdateInventoryItem_InventoryItemUpdate_InventoryItem_InventoryItem(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        /// <summary>
        /// Repeats the null, reference and type checks because callers may reach this overload
        /// directly through IEquatable.
        /// </summary>
        public virtual bool Equals(UpdateInventoryItem_InventoryItemUpdate_InventoryItem_InventoryItem? other)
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

            // This is an ordinal, case-sensitive string comparison, so ids that differ only in
            // letter case are not equal.
            return
                Id.Equals(other.Id)
                ;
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

            return Equals((UpdateInventoryItem_InventoryItemUpdate_InventoryItem_InventoryItem)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Id is required, so its term is added unconditionally. The unchecked block lets
                // 397 * Id.GetHashCode() wrap on overflow: a hash of 10,000,000 becomes
                // -324,967,296.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Carries only a message string; like Id above, it is non-nullable and is used without null
    /// checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItem_InventoryItemUpdate_UserErrors_UserError
        : global::System.IEquatable<UpdateInventoryItem_InventoryItemUpdate_UserErrors_UserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_UserErrors
    {
        /// <summary>
        /// message must be non-null, because Equals and GetHashCode call its methods directly.
        /// </summary>
        public UpdateInventoryItem_InventoryItemUpdate_UserErrors_UserError(
            string message
            )
        {
            Message = message;
        }

        public string Message { get; }

        public virtual bool Equals(UpdateInventoryItem_InventoryItemUpdate_UserErrors_UserError? other)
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

            // Two errors are equal exactly when their messages match by ordinal comparison.
            return
                Message.Equals(other.Message)
                ;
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

            return Equals((UpdateInventoryItem_InventoryItemUpdate_UserErrors_UserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // With a message hash of 2 the result is 5 ^ 794 = 799.
                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
