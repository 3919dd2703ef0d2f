/*
 * Carries the result of the metafields set mutation: the list of metafields that were set, which
 * may be null, and the list of user errors. Objects are immutable and compared by value. The typed
 * Equals requires the exact runtime type and then passes both lists through
 * ComparisonHelper.SequenceEqual. The object overload guards and delegates to it, and GetHashCode
 * folds in every metafield and every error so the hash agrees with Equals.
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
    /// Return type for `metafieldsSet` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_MetafieldsSetPayload
        : global::System.IEquatable<SetMetafields_MetafieldsSet_MetafieldsSetPayload>
        , ISetMetafields_MetafieldsSet_MetafieldsSetPayload
    {
        /// <summary>
        /// metafields is nullable, but userErrors is not, because GetHashCode enumerates it
        /// unguarded.
        /// </summary>
        public SetMetafields_MetafieldsSet_MetafieldsSetPayload(global::System.Collections.Generic.IReadOnlyList<ISetMetafields_MetafieldsSet_Metafields>? metafields, global::System.Collections.Generic.IReadOnlyList<ISetMetafields_MetafieldsSet_UserErrors> userErrors)
        {
            Metafields = metafields;
            UserErrors = userErrors;
        }

        /// <summary>
        /// The list of metafields that were set.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<ISetMetafields_MetafieldsSet_Metafields>? Metafields { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<ISetMetafields_MetafieldsSet_UserErrors> UserErrors { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_MetafieldsSetPayload? other)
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

            // Both list comparisons must succeed. Metafields can be null on either side, and the
            // helper is handed the null as is.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                Metafields, other.Metafields) &&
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

            return Equals((SetMetafields_MetafieldsSet_MetafieldsSetPayload)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // A null Metafields list is skipped, so it hashes the same as an empty one; Equals
                // alone decides whether those two states count as equal.
                if (Metafields is not null)
                {
                    foreach (ISetMetafields_MetafieldsSet_Metafields item in Metafields)
                    {
                        hash ^= item.GetHashCode() * 397;
                    }
                }

                // Metafields and errors are mixed with the same multiplier, so only the combined
                // set of item hashes matters, not which list an item came from or its position.
                foreach (ISetMetafields_MetafieldsSet_UserErrors item in UserErrors)
                {
                    hash ^= item.GetHashCode() * 397;
                }

                return hash;
            }
        }
    }
}
