/*
 * Immutable result models for deleting a collection. DeleteCollectionResult wraps a
 * CollectionDelete payload. The payload class carries an optional deleted collection id and a list
 * of user errors, and each user error carries an optional list of field names and an optional
 * message. Equality follows the tree: the result compares its payload, the payload compares its id
 * and then hands its error lists to ComparisonHelper.SequenceEqual, and each error does the same
 * with its field lists before comparing its message. Hashes follow the same path, folding in the
 * hash of every list element.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Wrapper holding one payload object; its equality and hash defer to that object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteCollectionResult
        : IEquatable<DeleteCollectionResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionResult
    {
        public DeleteCollectionResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete collectionDelete
            )
        {
            CollectionDelete = collectionDelete;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete CollectionDelete { get; }
        public virtual bool Equals(DeleteCollectionResult? other)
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
                CollectionDelete.Equals(other.CollectionDelete)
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

            return Equals((DeleteCollectionResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * CollectionDelete.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Deletion payload: DeletedCollectionId may be null, while UserErrors is typed as a
    /// non-nullable list that may still be empty.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteCollection_CollectionDelete_CollectionDeletePayload
        : IEquatable<DeleteCollection_CollectionDelete_CollectionDeletePayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete
    {
        public DeleteCollection_CollectionDelete_CollectionDeletePayload(
            string? deletedCollectionId
            , global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors> userErrors
            )
        {
            DeletedCollectionId = deletedCollectionId;
            UserErrors = userErrors;
        }

        public string? DeletedCollectionId { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors> UserErrors { get; }
        public virtual bool Equals(DeleteCollection_CollectionDelete_CollectionDeletePayload? other)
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

            // The id check treats two nulls as equal and a single null as unequal. The list
            // comparison is left to ComparisonHelper.SequenceEqual and runs only when the ids
            // already match.
            return
                ((DeletedCollectionId is null && other.DeletedCollectionId is null) || DeletedCollectionId != null && DeletedCollectionId.Equals(other.DeletedCollectionId)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors>(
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

            return Equals((DeleteCollection_CollectionDelete_CollectionDeletePayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts at 5, adds the id only when it is present, then folds in every
                // error. An empty error list adds nothing, so a null id with no errors hashes to
                // 5.
                var hash = 5;

                if (DeletedCollectionId != null)
                {
                    hash ^= 397 * DeletedCollectionId.GetHashCode();
                }

                // This loop expects UserErrors to be non-null, as its declared type says; it XORs
                // in each error's own GetHashCode.
                foreach (var item in UserErrors)
                {
                    // XOR does not depend on order, so an error's position in the list does not
                    // change the hash. With a null id and one error whose hash is 1, the result is
                    // 5 ^ 397 = 392.
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// One user error: Field is an optional list of strings and Message is optional text, both
    /// stored as given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteCollection_CollectionDelete_UserErrors_UserError
        : IEquatable<DeleteCollection_CollectionDelete_UserErrors_UserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors
    {
        public DeleteCollection_CollectionDelete_UserErrors_UserError(
            global::System.Collections.Generic.IReadOnlyList<string>? @field
            , string? message
            )
        {
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }
        public string? Message { get; }
        public virtual bool Equals(DeleteCollection_CollectionDelete_UserErrors_UserError? other)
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

            // The Field lists are passed to ComparisonHelper.SequenceEqual. Message then uses the
            // same null-aware rule as the id above: both null are equal, one null is unequal, and
            // otherwise the strings are compared ordinally.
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

            return Equals((DeleteCollection_CollectionDelete_UserErrors_UserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // The Field list is walked only when present, so a null list and an empty list
                // both leave the hash unchanged at this step.
                if (Field != null)
                {
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                // Message is added last, so an error with no fields and no message hashes to the
                // seed 5.
                if (Message != null)
                {
                    hash ^= 397 * Message.GetHashCode();
                }

                return hash;
            }
        }
    }
}
