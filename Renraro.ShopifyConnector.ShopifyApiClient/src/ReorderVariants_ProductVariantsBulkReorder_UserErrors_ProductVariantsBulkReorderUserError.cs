/*
 * Represents one user error from the variant bulk reorder mutation: a list of field names the
 * error points at, plus its message, both fixed at construction. Equality needs the exact same
 * runtime type, an element-wise equal Field list and an ordinal-equal Message. GetHashCode mixes
 * the same values, so any two errors that Equals accepts produce the same hash.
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
    /// An error that occurs during the execution of a Product Variant
    /// mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ReorderVariants_ProductVariantsBulkReorder_UserErrors_ProductVariantsBulkReorderUserError
        : global::System.IEquatable<ReorderVariants_ProductVariantsBulkReorder_UserErrors_ProductVariantsBulkReorderUserError>
        , IReorderVariants_ProductVariantsBulkReorder_UserErrors_ProductVariantsBulkReorderUserError
    {
        public ReorderVariants_ProductVariantsBulkReorder_UserErrors_ProductVariantsBulkReorderUserError(global::System.Collections.Generic.IReadOnlyList<string> field, string message)
        {
            Field = field;
            Message = message;
        }

        /// <summary>
        /// The error field.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        /// <summary>
        /// The error message.
        /// </summary>
        public string Message { get; }

        public virtual bool Equals(ReorderVariants_ProductVariantsBulkReorder_UserErrors_ProductVariantsBulkReorderUserError? other)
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

            // Message is dereferenced without a null check, so this relies on a non-null message;
            // Field goes straight to SequenceEqual and is compared entry by entry.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Field, other.Field) &&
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

            if (!obj.GetType().Equals(GetType()))
            {
                return false;
            }

            // The cast cannot fail here because the check above has already proved that obj has
            // exactly this type.
            return Equals((ReorderVariants_ProductVariantsBulkReorder_UserErrors_ProductVariantsBulkReorderUserError)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // Field is declared non-nullable but is still guarded here; a null Field adds
                // nothing, so it hashes the same as an empty list.
                if (Field is not null)
                {
                    foreach (string element in Field)
                    {
                        hash ^= element.GetHashCode() * 397;
                    }
                }

                // Field entries and Message use one shared multiplier, so Field ["a"] with Message
                // "b" hashes the same as Field ["b"] with Message "a"; Equals still tells the two
                // apart.
                hash ^= Message.GetHashCode() * 397;

                return hash;
            }
        }
    }
}
