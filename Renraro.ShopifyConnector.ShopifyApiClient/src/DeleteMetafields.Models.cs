/*
 * Represents the outcome of a metafield deletion request as immutable value objects. The result
 * wraps one payload, the payload holds only a nullable list of error records, and each error
 * record holds a field path and a message. Objects compare by value after an exact runtime type
 * check. Hash codes XOR 397 times each member hash onto a seed of 5, recomputed from current
 * contents on every call.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Wrapper for one payload. The payload must be non-null, because Equals and GetHashCode call
    /// it without a guard.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafieldsResult
        : IEquatable<DeleteMetafieldsResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsResult
    {
        public DeleteMetafieldsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete metafieldsDelete
            )
        {
            MetafieldsDelete = metafieldsDelete;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete MetafieldsDelete { get; }
        public virtual bool Equals(DeleteMetafieldsResult? other)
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

            // Equality depends entirely on the payload's own Equals. A null payload on the other
            // side reaches that method's null check and gives false.
            return
                MetafieldsDelete.Equals(other.MetafieldsDelete)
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

            return Equals((DeleteMetafieldsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * MetafieldsDelete.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Payload whose only member is a nullable error list. Two payloads match exactly when their
    /// lists compare equal through ComparisonHelper.SequenceEqual.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafields_MetafieldsDelete_MetafieldsDeletePayload
        : IEquatable<DeleteMetafields_MetafieldsDelete_MetafieldsDeletePayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete
    {
        public DeleteMetafields_MetafieldsDelete_MetafieldsDeletePayload(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors>? userErrors
            )
        {
            UserErrors = userErrors;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors>? UserErrors { get; }
        public virtual bool Equals(DeleteMetafields_MetafieldsDelete_MetafieldsDeletePayload? other)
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

            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors>(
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

            return Equals((DeleteMetafields_MetafieldsDelete_MetafieldsDeletePayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null list and an empty list both leave the hash at the seed 5. A list of two
                // equal error records also returns 5, because their XORed contributions cancel.
                if (UserErrors != null)
                {
                    foreach (var item in UserErrors)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Error record with a non-nullable field path and message that the constructor stores
    /// unchecked. A null for either makes Equals or GetHashCode throw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMetafields_MetafieldsDelete_UserErrors_UserError
        : IEquatable<DeleteMetafields_MetafieldsDelete_UserErrors_UserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors
    {
        public DeleteMetafields_MetafieldsDelete_UserErrors_UserError(
            global::System.Collections.Generic.IReadOnlyList<string> @field
            , string message
            )
        {
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public string Message { get; }
        public virtual bool Equals(DeleteMetafields_MetafieldsDelete_UserErrors_UserError? other)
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

            // Paths are compared first. Message then uses ordinal string.Equals, reached only when
            // the paths matched.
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

            return Equals((DeleteMetafields_MetafieldsDelete_UserErrors_UserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // No null guard here: Field is declared non-nullable, and iteration relies on
                // that.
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
