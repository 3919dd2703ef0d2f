/*
 * Represents the outcome of deleting a metafield definition as immutable value objects. The result
 * wraps one payload. The payload holds a nullable id of the deleted definition and a non-nullable
 * list of error records, and each error record holds a field path and a message. Equality is by
 * value over every member after an exact runtime type check. Hash codes XOR 397 times each member
 * hash onto a seed of 5, so equal objects produce equal hashes whatever their member order.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Wrapper for one payload. Equals and GetHashCode call members on MetafieldDefinitionDelete
    /// directly, so it must not be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafieldDefinitionResult
        : IEquatable<DeleteMetafieldDefinitionResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionResult
    {
        public DeleteMetafieldDefinitionResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete metafieldDefinitionDelete
            )
        {
            MetafieldDefinitionDelete = metafieldDefinitionDelete;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete MetafieldDefinitionDelete { get; }
        public virtual bool Equals(DeleteMetafieldDefinitionResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring identical runtime types keeps the comparison symmetric when subclasses are
            // involved. A derived instance with the same payload still compares unequal.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                MetafieldDefinitionDelete.Equals(other.MetafieldDefinitionDelete)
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

            return Equals((DeleteMetafieldDefinitionResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * MetafieldDefinitionDelete.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Payload pairing an optional deleted-definition id with a required error list. The
    /// constructor stores both as given and does not check them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafieldDefinition_MetafieldDefinitionDelete_MetafieldDefinitionDeletePayload
        : IEquatable<DeleteMetafieldDefinition_MetafieldDefinitionDelete_MetafieldDefinitionDeletePayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete
    {
        public DeleteMetafieldDefinition_MetafieldDefinitionDelete_MetafieldDefinitionDeletePayload(
            string? deletedDefinitionId
            , global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors> userErrors
            )
        {
            DeletedDefinitionId = deletedDefinitionId;
            UserErrors = userErrors;
        }

        public string? DeletedDefinitionId { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors> UserErrors { get; }
        public virtual bool Equals(DeleteMetafieldDefinition_MetafieldDefinitionDelete_MetafieldDefinitionDeletePayload? other)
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

            // The id is compared null-safely: two nulls are equal, a single null is not, otherwise
            // string.Equals does an ordinal match. The error list is compared only after the ids
            // agree.
            return
                ((DeletedDefinitionId is null && other.DeletedDefinitionId is null) || DeletedDefinitionId != null && DeletedDefinitionId.Equals(other.DeletedDefinitionId)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors>(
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

            return Equals((DeleteMetafieldDefinition_MetafieldDefinitionDelete_MetafieldDefinitionDeletePayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null id contributes nothing, so before the errors are added the hash is still
                // 5.
                if (DeletedDefinitionId != null)
                {
                    hash ^= 397 * DeletedDefinitionId.GetHashCode();
                }

                // UserErrors is non-nullable and iterated directly, so a null list passed to the
                // constructor makes this line throw NullReferenceException.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Error record with a non-nullable field path and message. Both are dereferenced by Equals and
    /// GetHashCode without checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors_MetafieldDefinitionDeleteUserError
        : IEquatable<DeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors_MetafieldDefinitionDeleteUserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors
    {
        public DeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors_MetafieldDefinitionDeleteUserError(
            global::System.Collections.Generic.IReadOnlyList<string> @field
            , string message
            )
        {
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public string Message { get; }
        public virtual bool Equals(DeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors_MetafieldDefinitionDeleteUserError? other)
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

            // Field is compared through ComparisonHelper.SequenceEqual first. Message is then
            // compared with ordinal string.Equals, and only if the paths matched.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<string>(
                    Field, other.Field) &&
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

            return Equals((DeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors_MetafieldDefinitionDeleteUserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Path items and the message share one multiplier. Field ["title"] with Message
                // "m" gives 5 ^ 397*hash("title") ^ 397*hash("m"), which is also the hash for
                // Field ["m"] with Message "title", because XOR is commutative.
                foreach (var item in Field)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
