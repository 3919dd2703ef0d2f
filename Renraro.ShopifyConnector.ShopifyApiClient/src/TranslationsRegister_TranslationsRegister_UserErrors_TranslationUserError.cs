/*
 * Represents one translation user error from the translations-register result: a message plus an
 * optional path of field names, fixed at construction. Instances compare by value, the message
 * with ordinal string equality and the path through ComparisonHelper.SequenceEqual. GetHashCode
 * combines the same two parts, so equal errors hash the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class TranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError
        : System.IEquatable<TranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError>
        , ITranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError
        , ITranslationsRegister_TranslationsRegister_UserErrors
    {
        /// <summary>
        /// field may be null. message is typed non-null and is dereferenced without a check in
        /// Equals and GetHashCode, so a null message would throw there.
        /// </summary>
        public TranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError(System.String message, global::System.Collections.Generic.IReadOnlyList<global::System.String>? field)
        {
            Message = message;
            Field = field;
        }

        /// <summary>
        /// The error message.
        /// </summary>
        public System.String Message { get; }

        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::System.String>? Field { get; }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError? other)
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

            // The message is compared first, so the path is examined only when the messages match.
            // String Equals here is ordinal and case-sensitive: "Title" does not equal "title".
            return
                Message.Equals(other.Message) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Field, other.Field);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * Message.GetHashCode();
                // A null path adds nothing, so a null path and an empty path give the same hash.
                // Each path segment XORs in 397 times its hash, the same weight as the message, so
                // a segment equal to the message cancels the message's term.
                if (Field is not null)
                {
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                return hash;
            }
        }
    }
}
