/*
 * Holds one translation of a single looked-up resource: its key, its locale, its optional
 * translated text and a flag that marks whether the text is outdated. The object is immutable.
 * Equals requires the same runtime type and equal values in all four fields, and GetHashCode mixes
 * the same four fields, so two instances with equal data hash alike.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResources_TranslatableResource_Translations_Translation
        : IEquatable<GetTranslatableResources_TranslatableResource_Translations_Translation>
        , IGetTranslatableResources_TranslatableResource_Translations_Translation
        , IGetTranslatableResources_TranslatableResource_Translations
    {
        public GetTranslatableResources_TranslatableResource_Translations_Translation(
            string key
            , string locale
            , string? value
            , bool outdated
            )
        {
            Key = key;
            Locale = locale;
            Value = value;
            Outdated = outdated;
        }

        public string Key { get; }
        public string Locale { get; }
        public string? Value { get; }
        public bool Outdated { get; }
        public virtual bool Equals(GetTranslatableResources_TranslatableResource_Translations_Translation? other)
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

            // Key and Locale use ordinal string comparison and must be non-null. Value counts as
            // equal when both are null or both hold equal strings; a null on one side only makes
            // the result false.
            return
                Key.Equals(other.Key) &&
                Locale.Equals(other.Locale) &&
                (Value == null && other.Value == null || Value != null && Value.Equals(other.Value)) &&
                object.Equals(Outdated, other.Outdated)
                ;
        }

        /// <summary>
        /// Rejects null and other runtime types before the cast, then defers to the typed overload.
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

            return Equals((GetTranslatableResources_TranslatableResource_Translations_Translation)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Worked: with Value null, only Key, Locale and Outdated enter the hash. Outdated
                // true XORs in 397 * 1 and false XORs in 0, so the hashes of two translations that
                // differ only in the flag XOR to 397.
                var hash = 5;
                hash ^= 397 * Key.GetHashCode();
                hash ^= 397 * Locale.GetHashCode();
                if (Value != null)
                {
                    hash ^= 397 * Value.GetHashCode();
                }
                hash ^= 397 * Outdated.GetHashCode();

                return hash;
            }
        }

    }
}
