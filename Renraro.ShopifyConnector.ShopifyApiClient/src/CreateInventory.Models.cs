/*
 * Models an inventory activation response as immutable objects with value equality.
 * CreateInventoryResult holds an optional ICreateInventory_InventoryActivate. The payload class
 * holds a required list of user errors, and each user error carries an optional field path and an
 * optional message. Equality runs top-down: the result's Equals calls the payload's Equals, which
 * passes the two error lists to ComparisonHelper.SequenceEqual. GetHashCode mirrors the same
 * fields at each level, so equal trees hash equally.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Unlike the other result wrappers in this document, this payload is nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateInventoryResult
        : IEquatable<CreateInventoryResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventoryResult
    {
        public CreateInventoryResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate? inventoryActivate
            )
        {
            InventoryActivate = inventoryActivate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate? InventoryActivate { get; }
        public virtual bool Equals(CreateInventoryResult? other)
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

            // Two results with no payload are equal. One with a payload and one without never are,
            // because the second branch needs InventoryActivate to be non-null and then compares
            // it with a null.
            return
                ((InventoryActivate is null && other.InventoryActivate is null) || InventoryActivate != null && InventoryActivate.Equals(other.InventoryActivate))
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

            return Equals((CreateInventoryResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A result with no payload hashes to the seed value 5.
                if (InventoryActivate != null)
                {
                    hash ^= 397 * InventoryActivate.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Holds the user errors reported for the activation as the payload's only field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateInventory_InventoryActivate_InventoryActivatePayload
        : IEquatable<CreateInventory_InventoryActivate_InventoryActivatePayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate
    {
        /// <summary>
        /// UserErrors must be non-null, though an empty list is fine. An empty list hashes to 5,
        /// while a null would make the foreach in GetHashCode throw.
        /// </summary>
        public CreateInventory_InventoryActivate_InventoryActivatePayload(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors> userErrors
            )
        {
            UserErrors = userErrors;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors> UserErrors { get; }
        public virtual bool Equals(CreateInventory_InventoryActivate_InventoryActivatePayload? other)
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

            // The whole list comparison goes to ComparisonHelper; this class adds only the null,
            // reference and exact-type checks above it.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors>(
                    UserErrors, other.UserErrors)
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

            return Equals((CreateInventory_InventoryActivate_InventoryActivatePayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // XOR over the items makes the hash independent of error order, so errors [e1, e2]
                // and [e2, e1] hash the same. Two equal errors cancel each other and leave the
                // hash at 5.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Both properties are optional. An error with neither a field path nor a message is valid and
    /// hashes to 5.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateInventory_InventoryActivate_UserErrors_UserError
        : IEquatable<CreateInventory_InventoryActivate_UserErrors_UserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors
    {
        public CreateInventory_InventoryActivate_UserErrors_UserError(
            global::System.Collections.Generic.IReadOnlyList<string>? @field
            , string? message
            )
        {
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }
        public string? Message { get; }
        public virtual bool Equals(CreateInventory_InventoryActivate_UserErrors_UserError? other)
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

            // Field goes to ComparisonHelper with either side possibly null. Message uses the
            // explicit null pattern: both null match, and exactly one null does not.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<string>(
                    Field, other.Field) &&
                ((Message is null && other.Message is null) || Message != null && Message.Equals(other.Message))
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

            return Equals((CreateInventory_InventoryActivate_UserErrors_UserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null Field and an empty Field both add nothing, so they share a hash; segments
                // also XOR, so order does not matter.
                if (Field != null)
                {
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                if (Message != null)
                {
                    hash ^= 397 * Message.GetHashCode();
                }

                return hash;
            }
        }
    }
}
