/*
 * Immutable value objects for the result of removing translations. DeleteTranslationResult holds
 * one IDeleteTranslation_TranslationsRemove, implemented by a payload that carries only a list of
 * user errors, and each error stores a Message and a Field list. Construction goes from leaf to
 * root, since each constructor takes its finished children. Equality checks the exact runtime type
 * and then the members, recursing from result to payload to each error. Hash codes start from a
 * seed of 5 and XOR in 397 times each member's hash, using unchecked arithmetic.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteTranslationResult
        : IEquatable<DeleteTranslationResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationResult
    {
        public DeleteTranslationResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove translationsRemove
            )
        {
            // The value is stored without a check. Equality and hashing of this result both go
            // through TranslationsRemove, so it must be non-null for them to work.
            TranslationsRemove = translationsRemove;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove TranslationsRemove { get; }
        /// <summary>
        /// This typed overload is what IEquatable callers such as EqualityComparer&lt;T&gt;.Default
        /// use. Equals(object) below funnels into it once the type matches.
        /// </summary>
        public virtual bool Equals(DeleteTranslationResult? other)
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
                TranslationsRemove.Equals(other.TranslationsRemove)
                ;
        }

        /// <summary>
        /// An obj of another type, including another implementation of the same interface, returns
        /// false without comparing members.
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

            return Equals((DeleteTranslationResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A payload hash of 0 leaves the result hash at 5. Because of unchecked, a large
                // payload hash wraps around here instead of throwing.
                hash ^= 397 * TranslationsRemove.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteTranslation_TranslationsRemove_TranslationsRemovePayload
        : IEquatable<DeleteTranslation_TranslationsRemove_TranslationsRemovePayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove
    {
        public DeleteTranslation_TranslationsRemove_TranslationsRemovePayload(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors> userErrors
            )
        {
            // The list is kept by reference. A null list makes the GetHashCode loop below throw.
            UserErrors = userErrors;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors> UserErrors { get; }
        public virtual bool Equals(DeleteTranslation_TranslationsRemove_TranslationsRemovePayload? other)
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

            // Two payloads are equal exactly when their error lists compare equal item by item,
            // each item through its own Equals.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors>(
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

            return Equals((DeleteTranslation_TranslationsRemove_TranslationsRemovePayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // An empty list adds nothing to the seed, so every payload with no errors hashes
                // to 5.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteTranslation_TranslationsRemove_UserErrors_TranslationUserError
        : IEquatable<DeleteTranslation_TranslationsRemove_UserErrors_TranslationUserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors
    {
        /// <summary>
        /// Message comes first here, the reverse of the product error classes. The two parameters
        /// have different types, so swapped arguments do not compile.
        /// </summary>
        public DeleteTranslation_TranslationsRemove_UserErrors_TranslationUserError(
            string message
            , global::System.Collections.Generic.IReadOnlyList<string> @field
            )
        {
            Message = message;
            Field = @field;
        }

        public string Message { get; }
        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public virtual bool Equals(DeleteTranslation_TranslationsRemove_UserErrors_TranslationUserError? other)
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

            // Message is compared first, ordinally and case-sensitively. The Field list is
            // compared only when the messages match.
            return
                Message.Equals(other.Message) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<string>(
                    Field, other.Field)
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

            return Equals((DeleteTranslation_TranslationsRemove_UserErrors_TranslationUserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // The order of mixing does not change the result: XOR is commutative, so hashing
                // Message after Field would give the same value.
                hash ^= 397 * Message.GetHashCode();

                foreach (var item in Field)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
