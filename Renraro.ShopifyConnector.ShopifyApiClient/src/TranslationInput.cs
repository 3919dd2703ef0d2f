/*
 * Serializes a translation request for the TranslationInput schema type. TranslationInput stores
 * five string fields together with flags that record which setters ran, and the formatter walks
 * those flags in a fixed order to build the outgoing field list. Locale, key, value and
 * translatableContentDigest reject null when set. MarketId may be sent as an explicit null, and it
 * goes through the ID formatter rather than the String one. Initialize has to supply both
 * formatters before any call to Format.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter
    {

        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;

        public string TypeName => "TranslationInput";

        /// <summary>
        /// Four of the five fields share the String formatter; only MarketId uses ID.
        /// </summary>
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
            this._iDFormatter = serializerResolver.GetInputValueFormatter("ID")!;
        }

        /// <summary>
        /// A null argument gives null back, and an object that isn't a TranslationInput throws
        /// ArgumentException. The pairs come out in the order locale, key, value,
        /// translatableContentDigest, marketId.
        /// </summary>
        public object Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null!;
            }

            // The second pattern reaches the set flags. TranslationInput implements them
            // explicitly, so they can't be read from the input variable.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationInput input ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationInputInfo properties)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            // Example: with Locale = "fr", Key = "title", Value and TranslatableContentDigest
            // assigned and MarketId never touched, four pairs are produced. Assigning MarketId =
            // null adds a fifth pair, marketId with a null value.
            var fields = new List<KeyValuePair<string, object?>>();
            if (properties.IsLocaleSet) fields.Add(new KeyValuePair<string, object?>("locale", this.FormatLocale(input.Locale)));
            if (properties.IsKeySet) fields.Add(new KeyValuePair<string, object?>("key", this.FormatKey(input.Key)));
            if (properties.IsValueSet) fields.Add(new KeyValuePair<string, object?>("value", this.FormatValue(input.Value)));
            if (properties.IsTranslatableContentDigestSet) fields.Add(new KeyValuePair<string, object?>("translatableContentDigest", this.FormatTranslatableContentDigest(input.TranslatableContentDigest)));
            if (properties.IsMarketIdSet) fields.Add(new KeyValuePair<string, object?>("marketId", this.FormatMarketId(input.MarketId)));
            return fields;
        }


        /// <summary>
        /// A set Locale that is null throws ArgumentNullException, so a required field can't reach
        /// the request as null. FormatKey, FormatValue and FormatTranslatableContentDigest follow
        /// the same rule.
        /// </summary>
        private object FormatLocale(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return this._stringFormatter.Format(input)!;
        }


        private object FormatKey(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return this._stringFormatter.Format(input)!;
        }


        private object FormatValue(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return this._stringFormatter.Format(input)!;
        }


        private object FormatTranslatableContentDigest(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return this._stringFormatter.Format(input)!;
        }


        /// <summary>
        /// Unlike the four required strings, a null MarketId is returned as null rather than
        /// rejected.
        /// </summary>
        private object? FormatMarketId(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return this._iDFormatter.Format(input);
        }

    }

    /// <summary>
    /// Holds the translation values, and each setter also records that its field was assigned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationInputInfo
            , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationInput>
    {
        private string _value_locale = default!;
        private bool _set_locale;
        private string _value_key = default!;
        private bool _set_key;
        private string _value_value = default!;
        private bool _set_value;
        private string _value_translatableContentDigest = default!;
        private bool _set_translatableContentDigest;
        private string? _value_marketId;
        private bool _set_marketId;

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

        /// <summary>
        /// Equality looks only at the five values, not at which ones were set. MarketId matches
        /// when both sides are null or both hold equal strings.
        /// </summary>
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
            return Locale.Equals(other.Locale)
                && Key.Equals(other.Key)
                && Value.Equals(other.Value)
                && TranslatableContentDigest.Equals(other.TranslatableContentDigest)
                && (MarketId is null && other.MarketId is null || MarketId is not null && MarketId.Equals(other.MarketId));
        }

        /// <summary>
        /// XORs 397 times each hash into a seed of 5. MarketId is skipped when null, so instances
        /// equal under Equals also share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= (397 * this.Locale.GetHashCode());
                hash ^= (397 * this.Key.GetHashCode());
                hash ^= (397 * this.Value.GetHashCode());
                hash ^= (397 * this.TranslatableContentDigest.GetHashCode());
                if (this.MarketId is not null)
                {
                    hash ^= (397 * this.MarketId.GetHashCode());
                }

                return hash;
            }
        }

        public string Locale
        {
            get => _value_locale;
            // Setting Locale, even to null, makes IsLocaleSet true for good. The other setters
            // below behave the same way.
            set
            {
                _set_locale = true;
                _value_locale = value;
            }
        }

        /// <summary>
        /// Visible only through ITranslationInputInfo, which is how the formatter reads it.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationInputInfo.IsLocaleSet => _set_locale;

        public string Key
        {
            get => _value_key;
            set
            {
                _set_key = true;
                _value_key = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationInputInfo.IsKeySet => _set_key;

        public string Value
        {
            get => _value_value;
            set
            {
                _set_value = true;
                _value_value = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationInputInfo.IsValueSet => _set_value;

        public string TranslatableContentDigest
        {
            get => _value_translatableContentDigest;
            set
            {
                _set_translatableContentDigest = true;
                _value_translatableContentDigest = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationInputInfo.IsTranslatableContentDigestSet => _set_translatableContentDigest;

        public string? MarketId
        {
            get => _value_marketId;
            set
            {
                _set_marketId = true;
                _value_marketId = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationInputInfo.IsMarketIdSet => _set_marketId;
    }
}
