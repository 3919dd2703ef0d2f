/*
 * Turns a TranslationInput into a list of name/value pairs that holds only the fields whose
 * setters ran, each value passed through the scalar formatter for its GraphQL type. Initialize
 * must run first to fetch the String and ID formatters from the resolver. Format then walks the
 * fields in a fixed order and hands each to a private helper that either rejects null or passes it
 * through.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationInputInputValueFormatter 
        : IInputObjectFormatter
        , IInputValueFormatter
        , ISerializer
    {
        /// <summary>
        /// Both stay null until Initialize runs, so calling Format before it fails on the first set
        /// field.
        /// </summary>
        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _iDFormatter = default!;

        public string TypeName => "TranslationInput";
        
        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        /// <summary>
        /// Returns null for a null input and throws ArgumentException for anything that is not a
        /// TranslationInput. For example, an input with only Locale "de" and Key "title" set yields
        /// two pairs, locale then key, and no entry for value, translatableContentDigest or
        /// marketId.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var input = runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationInput;
            var info = runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationInputInfo;

            if (input == null || info == null)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();

            if (info.IsLocaleSet)
            {
                fields.Add(new(
                        "locale", 
                        FormatLocale(input.Locale)));
            }

            if (info.IsKeySet)
            {
                fields.Add(new(
                        "key", 
                        FormatKey(input.Key)));
            }

            if (info.IsValueSet)
            {
                fields.Add(new(
                        "value", 
                        FormatValue(input.Value)));
            }

            if (info.IsTranslatableContentDigestSet)
            {
                fields.Add(new(
                        "translatableContentDigest", 
                        FormatTranslatableContentDigest(input.TranslatableContentDigest)));
            }

            if (info.IsMarketIdSet)
            {
                fields.Add(new(
                        "marketId", 
                        FormatMarketId(input.MarketId)));
            }

            return fields;
        }

        /// <summary>
        /// Locale, Key, Value and TranslatableContentDigest are non-nullable, so a set field
        /// holding null throws ArgumentNullException here instead of being sent.
        /// </summary>
        private object FormatLocale(
            string input)
        {
            if (input == null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object FormatKey(
            string input)
        {
            if (input == null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object FormatValue(
            string input)
        {
            if (input == null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object FormatTranslatableContentDigest(
            string input)
        {
            if (input == null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// MarketId is nullable: a set null comes back as null and becomes an explicit marketId
        /// null pair, while a value goes through the ID formatter rather than the String one.
        /// </summary>
        private object? FormatMarketId(
            string? input)
        {
            if (input == null)
            {
                return input;
            }

            return _iDFormatter.Format(input);
        }
    }
}
