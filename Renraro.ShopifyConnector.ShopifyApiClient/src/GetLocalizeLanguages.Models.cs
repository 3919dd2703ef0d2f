/*
 * Holds one entry of a shop-locale query result: a locale string and a flag saying whether it is
 * the primary one, both fixed at construction. Equality and hashing compare the values of both
 * properties. Two instances built from separate responses therefore compare equal when their
 * fields match.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetLocalizeLanguages_ShopLocales_ShopLocale
        : global::System.IEquatable<GetLocalizeLanguages_ShopLocales_ShopLocale>
        , IGetLocalizeLanguages_ShopLocales
    {
        public GetLocalizeLanguages_ShopLocales_ShopLocale(
            global::System.String locale,
            global::System.Boolean primary)
        {
            Locale = locale;
            Primary = primary;
        }

        public global::System.String Locale { get; }

        public global::System.Boolean Primary { get; }

        public virtual global::System.Boolean Equals(GetLocalizeLanguages_ShopLocales_ShopLocale? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact same runtime type keeps equality symmetric if a subclass is ever
            // compared with this type.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Locale.Equals is an ordinal string comparison, and a null Locale throws here instead
            // of comparing.
            return Locale.Equals(other.Locale) &&
                Primary.Equals(other.Primary);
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

            return Equals((GetLocalizeLanguages_ShopLocales_ShopLocale)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Locale.GetHashCode();
                // Primary hashes to 1 when true and 0 when false, so true flips the hash by 397
                // and false leaves it unchanged.
                hashCode ^= 397 * Primary.GetHashCode();

                return hashCode;
            }
        }
    }
}
