/*
 * Holds the result of an inventory-item update mutation: the updated inventory item, which may be
 * null, and the list of user errors. It implements a payload interface and a broader result
 * interface, so callers can treat it as either. Equality accepts two null items, otherwise uses
 * the item's own Equals, and then compares the error lists. GetHashCode uses the same parts, so
 * equal payloads hash alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload
        : System.IEquatable<UpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload>
        , IUpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload
        , IUpdateInventoryItem_InventoryItemUpdate
    {
        /// <summary>
        /// inventoryItem may be null. userErrors must not be null, because GetHashCode enumerates
        /// it without a null check.
        /// </summary>
        public UpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_InventoryItem? inventoryItem, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_UserErrors> userErrors)
        {
            InventoryItem = inventoryItem;
            UserErrors = userErrors;
        }

        /// <summary>
        /// The updated inventory item.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_InventoryItem? InventoryItem { get; }

        /// <summary>
        /// A list of errors that occurred while executing the mutation.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_UserErrors> UserErrors { get; }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Only the exact same runtime type can match, so an instance of a subclass never
            // equals an instance of this class, even with the same data.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Because && binds tighter than ||, this is (both items null) or (this item set and
            // equal to the other's). A null item here against a set item on the other side gives
            // false. The error lists are compared only after the item check passes.
            return
                (
                    InventoryItem is null &&
                    other.InventoryItem is null ||
                    (
                        InventoryItem is not null
                        && InventoryItem.Equals(other.InventoryItem)
                    )
                )
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null item adds nothing to the hash. Each error then XORs in 397 times its own
                // hash, so the result does not depend on the order of the errors.
                if (InventoryItem is not null)
                {
                    hash ^= 397 * InventoryItem.GetHashCode();
                }

                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
