/*
 * Holds the immutable result objects for the InventorySetOnHandQuantities operation. The result
 * wraps an optional payload, the payload wraps a list of user errors, and each error carries an
 * optional field list and a message. Values are set once in constructors and exposed through
 * read-only properties behind the interfaces that callers read. Equals compares down the same
 * chain, taking lists as sequences. GetHashCode mixes member hashes the same way in all three
 * classes.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class InventorySetOnHandQuantitiesResult
        : global::System.IEquatable<InventorySetOnHandQuantitiesResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult
    {
        public InventorySetOnHandQuantitiesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities? inventorySetOnHandQuantities
            )
        {
            InventorySetOnHandQuantities = inventorySetOnHandQuantities;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities? InventorySetOnHandQuantities { get; }

        /// <summary>
        /// Three shortcuts run before the member comparison: null is never equal, the same
        /// reference always is, and objects of different runtime types never are, so a derived
        /// instance never equals a base one in either direction.
        /// </summary>
        public virtual bool Equals(InventorySetOnHandQuantitiesResult? other)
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

            // Two null payloads count as equal, and one null payload never matches a non-null one.
            // Otherwise the comparison is handed to the payload's own Equals, which compares the
            // UserErrors lists.
            return
                ((InventorySetOnHandQuantities is null && other.InventorySetOnHandQuantities is null) || InventorySetOnHandQuantities != null && InventorySetOnHandQuantities.Equals(other.InventorySetOnHandQuantities))
                ;
        }

        /// <summary>
        /// Repeats the null, reference and type checks so the cast below cannot fail, then hands
        /// over to the typed Equals.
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

            return Equals((InventorySetOnHandQuantitiesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap instead of throwing in a checked build:
            // 397 * 10,000,000 = 3,970,000,000 exceeds int.MaxValue and wraps to -324,967,296.
            unchecked
            {
                // Starts from 5 and XORs in 397 times the payload hash, and a null payload leaves
                // 5. For example, a payload hash of 1 gives 5 ^ 397 = 392.
                var hash = 5;

                if (InventorySetOnHandQuantities != null)
                {
                    hash ^= 397 * InventorySetOnHandQuantities.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class InventorySetOnHandQuantities_InventorySetOnHandQuantities_InventorySetOnHandQuantitiesPayload
        : global::System.IEquatable<InventorySetOnHandQuantities_InventorySetOnHandQuantities_InventorySetOnHandQuantitiesPayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities
    {
        public InventorySetOnHandQuantities_InventorySetOnHandQuantities_InventorySetOnHandQuantitiesPayload(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors> userErrors
            )
        {
            UserErrors = userErrors;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors> UserErrors { get; }

        public virtual bool Equals(InventorySetOnHandQuantities_InventorySetOnHandQuantities_InventorySetOnHandQuantitiesPayload? other)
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

            // Equal only when the UserErrors lists match as sequences under StrawberryShake's
            // ComparisonHelper.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors)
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

            return Equals((InventorySetOnHandQuantities_InventorySetOnHandQuantities_InventorySetOnHandQuantitiesPayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // XOR ignores order, so [a, b] and [b, a] hash the same even where the sequence
                // comparison may tell them apart, which equal hashes allow. A repeated pair
                // cancels, so [a, a] hashes to 5, like an empty list.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// One user error from the payload: Field is an optional list of strings and Message is the
    /// error text, both set once in the constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class InventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors_InventorySetOnHandQuantitiesUserError
        : global::System.IEquatable<InventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors_InventorySetOnHandQuantitiesUserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors
    {
        public InventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors_InventorySetOnHandQuantitiesUserError(
            global::System.Collections.Generic.IReadOnlyList<string>? @field
            , string message
            )
        {
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }
        public string Message { get; }

        public virtual bool Equals(InventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors_InventorySetOnHandQuantitiesUserError? other)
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

            // Both parts must match: Field as sequences through ComparisonHelper, and Message by
            // string.Equals, which is ordinal and case-sensitive.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Field, other.Field) &&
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

            return Equals((InventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors_InventorySetOnHandQuantitiesUserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null Field adds nothing, so null and an empty Field give the same hash; each
                // element is mixed in with the same XOR of 397 times its hash.
                if (Field != null)
                {
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                // By default, string hash codes differ between .NET processes, so these hashes
                // suit in-memory use, not storage or comparison across processes.
                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
