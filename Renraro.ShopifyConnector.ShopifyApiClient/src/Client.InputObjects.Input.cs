/*
 * Holds the five values of a translation input, each with a flag that records whether its setter
 * has run, so a field never assigned can be told apart from one assigned null. The flags can be
 * read only through the explicit ITranslationInputInfo members, and
 * TranslationInputInputValueFormatter reads them to decide which keys to send. Equality and
 * hashing look at the values alone and ignore the flags.
 */
using System;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationInput : ITranslationInputInfo
        , global::System.IEquatable<TranslationInput>
    {
        /// <summary>
        /// Rejects null and objects of a different runtime type, so a subclass instance never
        /// equals a base instance, then defers to the typed overload.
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

            return Equals((TranslationInput)obj);
        }

        public virtual bool Equals(TranslationInput? other)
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

            // Locale, Key, Value and TranslatableContentDigest are dereferenced without a null
            // check, so they must hold values before comparing. MarketId alone treats null on both
            // sides as equal. Because the set flags are ignored, an input with MarketId assigned
            // null equals one where MarketId was never assigned, although only the first sends
            // marketId.
            return 
                Locale.Equals(other.Locale) &&
                Key.Equals(other.Key) &&
                Value.Equals(other.Value) &&
                TranslatableContentDigest.Equals(other.TranslatableContentDigest) &&
                (MarketId == null && other.MarketId == null || MarketId != null && MarketId.Equals(other.MarketId));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each non-null field XORs in 397 times its hash, and unchecked lets the product
                // wrap instead of throwing. Since XOR is commutative, field order does not change
                // the result: starting from 5, a field hash of 1 gives 5 ^ 397 = 392.
                var hashCode = 5;
                hashCode ^= 397 * Locale.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Value.GetHashCode();
                hashCode ^= 397 * TranslatableContentDigest.GetHashCode();
                if (MarketId != null)
                {
                    hashCode ^= 397 * MarketId.GetHashCode();
                }
                return hashCode;
            }
        }

        /// <summary>
        /// Like every property below, the setter marks its flag true even when the value is null,
        /// and nothing clears the flag again.
        /// </summary>
        private string _value_locale = default!;
        private bool _set_locale;

        public string Locale {
            get { return _value_locale; }
            set {
                _set_locale = true;
                _value_locale = value;
            }
        }
        bool ITranslationInputInfo.IsLocaleSet {
            get { return _set_locale; }
        }

        private string _value_key = default!;
        private bool _set_key;

        public string Key {
            get { return _value_key; }
            set {
                _set_key = true;
                _value_key = value;
            }
        }
        bool ITranslationInputInfo.IsKeySet {
            get { return _set_key; }
        }

        private string _value_value = default!;
        private bool _set_value;

        public string Value {
            get { return _value_value; }
            set {
                _set_value = true;
                _value_value = value;
            }
        }
        bool ITranslationInputInfo.IsValueSet {
            get { return _set_value; }
        }

        private string _value_translatableContentDigest = default!;
        private bool _set_translatableContentDigest;

        public string TranslatableContentDigest {
            get { return _value_translatableContentDigest; }
            set {
                _set_translatableContentDigest = true;
                _value_translatableContentDigest = value;
            }
        }
        bool ITranslationInputInfo.IsTranslatableContentDigestSet {
            get { return _set_translatableContentDigest; }
        }

        private string? _value_marketId = default;
        private bool _set_marketId;

        public string? MarketId {
            get { return _value_marketId; }
            set {
                _set_marketId = true;
                _value_marketId = value;
            }
        }
        bool ITranslationInputInfo.IsMarketIdSet {
            get { return _set_marketId; }
        }
    }
}
