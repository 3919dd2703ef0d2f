/*
 * Holds the response of a media-deletion request as immutable value objects. DeleteMediaResult
 * wraps one payload. The payload carries lists of deleted media ids, deleted product image ids and
 * two kinds of error records, and each error record holds a field path and a message. Every class
 * takes all its values in its constructor and exposes them through get-only properties. Each class
 * compares by value: objects are equal when their runtime types match and every member compares
 * equal. Hash codes are built from the same members by XORing 397 times each member hash onto a
 * seed of 5.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Top-level result holding a single payload reference. Equals and GetHashCode call members on
    /// ProductDeleteMedia without a null check, so a null payload passed to the constructor makes
    /// both throw NullReferenceException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMediaResult
        : IEquatable<DeleteMediaResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaResult
    {
        public DeleteMediaResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia productDeleteMedia
            )
        {
            ProductDeleteMedia = productDeleteMedia;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia ProductDeleteMedia { get; }
        /// <summary>
        /// The checks run from cheapest to most specific: null, same reference, exact runtime type,
        /// then members. Comparing GetType means an instance of a derived class does not equal a
        /// base instance here, even with identical members, which keeps a.Equals(b) and b.Equals(a)
        /// in agreement.
        /// </summary>
        public virtual bool Equals(DeleteMediaResult? other)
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

            // Comparison is handed to the payload object, so two results are equal exactly when
            // their payloads are equal by the payload's own rules. A null payload on the other
            // side reaches the payload's null guard and gives false.
            return
                ProductDeleteMedia.Equals(other.ProductDeleteMedia)
                ;
        }

        /// <summary>
        /// Repeats the guards of the typed overload so that the cast below only ever sees an object
        /// of this exact runtime type and cannot throw.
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

            return Equals((DeleteMediaResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // unchecked lets 397 times a member hash wrap around on overflow instead of throwing
            // when the project builds in a checked context. For example, a member hash of
            // 10,000,000 times 397 exceeds int.MaxValue and simply wraps.
            unchecked
            {
                var hash = 5;

                hash ^= 397 * ProductDeleteMedia.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Error record whose field path and message may both be null. Unlike the general error record
    /// below, its equality and hashing guard each member against null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMedia_ProductDeleteMedia_MediaUserErrors_MediaUserError
        : IEquatable<DeleteMedia_ProductDeleteMedia_MediaUserErrors_MediaUserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors
    {
        public DeleteMedia_ProductDeleteMedia_MediaUserErrors_MediaUserError(
            global::System.Collections.Generic.IReadOnlyList<string>? @field
            , string? message
            )
        {
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }
        public string? Message { get; }
        public virtual bool Equals(DeleteMedia_ProductDeleteMedia_MediaUserErrors_MediaUserError? other)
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

            // Message rule: both null counts as equal, and null on one side only is unequal.
            // Otherwise string.Equals does an ordinal, case-sensitive match, which also returns
            // false when other.Message is null.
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

            return Equals((DeleteMedia_ProductDeleteMedia_MediaUserErrors_MediaUserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null Field adds nothing, so a null path and an empty path give the same hash.
                // Items are XORed, so their order does not matter and two equal items cancel:
                // ["a","a"] leaves hash at 5, the same as an empty path.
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

    /// <summary>
    /// Payload with four nullable lists. Two payloads are equal only when all four pairs match
    /// through ComparisonHelper.SequenceEqual.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMedia_ProductDeleteMedia_ProductDeleteMediaPayload
        : IEquatable<DeleteMedia_ProductDeleteMedia_ProductDeleteMediaPayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia
    {
        public DeleteMedia_ProductDeleteMedia_ProductDeleteMediaPayload(
            global::System.Collections.Generic.IReadOnlyList<string>? deletedMediaIds
            , global::System.Collections.Generic.IReadOnlyList<string>? deletedProductImageIds
            , global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors>? mediaUserErrors
            , global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors>? userErrors
            )
        {
            DeletedMediaIds = deletedMediaIds;
            DeletedProductImageIds = deletedProductImageIds;
            MediaUserErrors = mediaUserErrors;
            UserErrors = userErrors;
        }

        /// <summary>
        /// Each list stores the reference passed to the constructor. GetHashCode recomputes from
        /// the lists' current contents on every call and caches nothing, so a list changed after
        /// construction changes the hash.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string>? DeletedMediaIds { get; }
        public global::System.Collections.Generic.IReadOnlyList<string>? DeletedProductImageIds { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors>? MediaUserErrors { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors>? UserErrors { get; }
        public virtual bool Equals(DeleteMedia_ProductDeleteMedia_ProductDeleteMediaPayload? other)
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

            // The && chain stops at the first list that differs, so later lists are not examined
            // once an earlier one mismatches.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<string>(
                    DeletedMediaIds, other.DeletedMediaIds) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<string>(
                    DeletedProductImageIds, other.DeletedProductImageIds) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors>(
                    MediaUserErrors, other.MediaUserErrors) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors>(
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

            return Equals((DeleteMedia_ProductDeleteMedia_ProductDeleteMediaPayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // All four lists feed the same accumulator with the same multiplier, so the hash
                // does not record which list an id came from. Moving an id from DeletedMediaIds to
                // DeletedProductImageIds leaves the hash unchanged, which is allowed because only
                // equal objects must share a hash.
                var hash = 5;

                if (DeletedMediaIds != null)
                {
                    foreach (var item in DeletedMediaIds)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                if (DeletedProductImageIds != null)
                {
                    foreach (var item in DeletedProductImageIds)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                if (MediaUserErrors != null)
                {
                    // Error items are hashed through their own GetHashCode. For the error record
                    // classes in this file that hash is value-based, so two equal records
                    // contribute the same amount.
                    foreach (var item in MediaUserErrors)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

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
    /// General error record with a non-nullable field path and message. The constructor does not
    /// check its arguments, and Equals and GetHashCode dereference both, so null arguments make
    /// them throw NullReferenceException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteMedia_ProductDeleteMedia_UserErrors_UserError
        : IEquatable<DeleteMedia_ProductDeleteMedia_UserErrors_UserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors
    {
        public DeleteMedia_ProductDeleteMedia_UserErrors_UserError(
            global::System.Collections.Generic.IReadOnlyList<string> @field
            , string message
            )
        {
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public string Message { get; }
        public virtual bool Equals(DeleteMedia_ProductDeleteMedia_UserErrors_UserError? other)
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

            // Field is compared item by item before Message. Message uses string.Equals directly
            // because it is non-nullable here.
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

            return Equals((DeleteMedia_ProductDeleteMedia_UserErrors_UserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Iterated without a null check, relying on the non-null Field contract. XOR makes
                // the result independent of the order of the path elements.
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
