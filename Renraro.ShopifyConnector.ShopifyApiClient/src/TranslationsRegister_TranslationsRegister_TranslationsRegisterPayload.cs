/*
 * Holds the result of a translations-register mutation as an immutable object that exposes only
 * its list of user errors, and gives that object value equality. The class implements both a
 * payload interface and a broader result interface, so one instance can be used as either.
 * Equality compares the error lists, and GetHashCode folds each error's hash into one value so
 * that equal payloads hash alike.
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
    public class TranslationsRegister_TranslationsRegister_TranslationsRegisterPayload
        : System.IEquatable<TranslationsRegister_TranslationsRegister_TranslationsRegisterPayload>
        , ITranslationsRegister_TranslationsRegister_TranslationsRegisterPayload
        , ITranslationsRegister_TranslationsRegister
    {
        /// <summary>
        /// The list is stored as given, without a copy or a check. It must not be null, because
        /// GetHashCode enumerates it and would throw a NullReferenceException.
        /// </summary>
        public TranslationsRegister_TranslationsRegister_TranslationsRegisterPayload(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister_UserErrors> userErrors)
        {
            UserErrors = userErrors;
        }

        /// <summary>
        /// A list of errors that occurred while executing the mutation.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister_UserErrors> UserErrors { get; }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegister_TranslationsRegister_TranslationsRegisterPayload? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The runtime types must match exactly, so an instance of a derived class never equals
            // a base instance, even when the errors are the same.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegister_TranslationsRegister_TranslationsRegisterPayload)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 times a hash wrap on overflow instead of throwing when overflow
            // checking is enabled. The hash starts at 5 and each error XORs in 397 times its own
            // hash. XOR ignores order, and two equal errors cancel each other: [a, a] hashes to 5,
            // the same as an empty list. Equal payloads still always get equal hashes.
            unchecked
            {
                var hash = 5;


                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
