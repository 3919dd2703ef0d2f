/*
 * Wraps one optional nested result object in an immutable class whose equality and hash depend
 * only on that object. Equals(object) screens out null, the same reference and any other runtime
 * type, then defers to the typed Equals, which compares the wrapped objects; GetHashCode mixes in
 * the same object so that equal instances hash alike.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationsRegisterResult
        : global::System.IEquatable<TranslationsRegisterResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterResult
    {
        public TranslationsRegisterResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister? translationsRegister
            )
        {
            TranslationsRegister = translationsRegister;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister? TranslationsRegister { get; }

        public virtual bool Equals(TranslationsRegisterResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing the exact runtime type, rather than using an 'is' test, means a derived
            // instance never equals a base one, which keeps a.Equals(b) and b.Equals(a) in
            // agreement.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Two null payloads count as equal, a null payload against a non-null one is unequal,
            // and otherwise the payload's own Equals decides.
            return
                ((TranslationsRegister is null && other.TranslationsRegister is null) || TranslationsRegister != null && TranslationsRegister.Equals(other.TranslationsRegister))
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

            return Equals((TranslationsRegisterResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                if (TranslationsRegister != null)
                {
                    // With a payload hash of 1 this gives 5 ^ 397 = 392; with no payload the
                    // result stays 5.
                    hash ^= 397 * TranslationsRegister.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ITranslationsRegister_TranslationsRegister_TranslationsRegisterPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ITranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister_UserErrors
    {
    }
}
