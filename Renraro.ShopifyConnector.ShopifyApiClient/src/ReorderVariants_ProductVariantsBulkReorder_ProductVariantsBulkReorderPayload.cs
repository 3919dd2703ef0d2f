/*
 * Holds the outcome of the variant bulk reorder mutation, which here is only its list of user
 * errors, as an immutable object compared by value. The typed Equals checks for null, identity and
 * exact runtime type, then compares the two error lists element by element through
 * ComparisonHelper.SequenceEqual. The object overload repeats those guards and hands off to it.
 * GetHashCode folds every error's hash into one value, so payloads that Equals accepts hash alike.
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
    /// Return type for `productVariantsBulkReorder` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ReorderVariants_ProductVariantsBulkReorder_ProductVariantsBulkReorderPayload
        : global::System.IEquatable<ReorderVariants_ProductVariantsBulkReorder_ProductVariantsBulkReorderPayload>
        , IReorderVariants_ProductVariantsBulkReorder_ProductVariantsBulkReorderPayload
    {
        /// <summary>
        /// The list is stored by reference exactly as passed; an empty list is how a payload with
        /// no errors is represented.
        /// </summary>
        public ReorderVariants_ProductVariantsBulkReorder_ProductVariantsBulkReorderPayload(global::System.Collections.Generic.IReadOnlyList<IReorderVariants_ProductVariantsBulkReorder_UserErrors> userErrors)
        {
            UserErrors = userErrors;
        }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IReorderVariants_ProductVariantsBulkReorder_UserErrors> UserErrors { get; }

        public virtual bool Equals(ReorderVariants_ProductVariantsBulkReorder_ProductVariantsBulkReorderPayload? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type match is required, so an instance of a derived class never
            // equals a base instance, even with the same errors.
            if (!other.GetType().Equals(GetType()))
            {
                return false;
            }

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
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

            return Equals((ReorderVariants_ProductVariantsBulkReorder_ProductVariantsBulkReorderPayload)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets each product of an item hash and 397 wrap on overflow instead of
            // throwing in a checked build.
            unchecked
            {
                int hash = 5;

                // UserErrors is enumerated without a null check, matching its non-nullable
                // declaration, so the constructor needs a list, even an empty one.
                foreach (IReorderVariants_ProductVariantsBulkReorder_UserErrors item in UserErrors)
                {
                    // Every item gets the same multiplier and XOR ignores order, so [a, b] and [b,
                    // a] hash alike, and a repeated error cancels out: [a, a] gives 5 ^ h*397 ^
                    // h*397 = 5, the same as an empty list.
                    hash ^= item.GetHashCode() * 397;
                }

                return hash;
            }
        }
    }
}
