/*
 * Holds one translation (resource type, locale, key and translated text) and creates it only
 * through static factories. Each factory returns null when there is nothing usable to translate,
 * so callers must check for null. ToShopifyModel turns the stored translation into a
 * TranslationInput. It adds a lowercase hex SHA-256 digest of the source-language text that the
 * translation replaces.
 */
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace Renraro.ShopifyConnector.Model
{
    public class EcTranslation
    {
        public TranslatableResourceType ResourceType { get; set; }
        public string Locale { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }

        private EcTranslation(TranslatableResourceType resourceType, string locale, string key, string value)
        {
            ResourceType = resourceType;
            Locale = locale;
            Key = key;
            Value = value;
        }

        /// <summary>
        /// Requires only a non-empty translated value; locale and key are stored without checks.
        /// </summary>
        public static EcTranslation ParseAsProduct(string locale, string key, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            return new EcTranslation(TranslatableResourceType.PRODUCT, locale, key, value);
        }

        /// <summary>
        /// Categories map to the COLLECTION resource type. The original text must also be non-empty
        /// even though it is not stored, so a category without source text produces no translation.
        /// </summary>
        public static EcTranslation ParseAsCategory(string locale, string key, string value, string originalValue)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(originalValue))
            {
                return null;
            }

            return new EcTranslation(TranslatableResourceType.COLLECTION, locale, key, value);
        }

        /// <summary>
        /// Option translations always target the fixed key "name"; the original value is only
        /// checked, not stored.
        /// </summary>
        public static EcTranslation ParseAsVariantOption(string locale, string value, string originalValue)
        {
            if (string.IsNullOrEmpty(locale) || string.IsNullOrEmpty(value) || string.IsNullOrEmpty(originalValue))
            {
                return null;
            }

            return new EcTranslation(TranslatableResourceType.PRODUCT_OPTION, locale, "name", value);
        }

        public static EcTranslation ParseAsVariantOptionValue(string locale, string value, string originalValue)
        {
            if (string.IsNullOrEmpty(locale) || string.IsNullOrEmpty(value) || string.IsNullOrEmpty(originalValue))
            {
                return null;
            }

            return new EcTranslation(TranslatableResourceType.PRODUCT_OPTION_VALUE, locale, "name", value);
        }

        /// <summary>
        /// Parses the translated field with the same metafield key as the original. It returns null
        /// when the parsed value is empty or when the type is not one of the listed text, URL or
        /// file-reference types; for example, a number_integer metafield yields null. The
        /// translation is stored under the original metafield's key.
        /// </summary>
        public static EcTranslation ParseAsMetafield(string metafieldKey, string locale, EcMetafield originalMetafield, XElement field, IEcSettings settings, ILogger<JaldeToClient> logger, List<string> errorMessages)
        {
            var translatedMetafield = EcMetafield.ParseMetafield(metafieldKey, field, settings, logger, errorMessages);

            if (!isValid(translatedMetafield.Value))
            {
                return null;
            }

            if (!translatedMetafield.Type.Equals("json") &&
                !translatedMetafield.Type.Equals("multi_line_text_field") &&
                !translatedMetafield.Type.Equals("rich_text_field") &&
                !translatedMetafield.Type.Equals("single_line_text_field") &&
                !translatedMetafield.Type.Equals("url") &&
                !translatedMetafield.Type.Equals("file_reference") &&
                !translatedMetafield.Type.Equals("list.file_reference") &&
                !translatedMetafield.Type.Equals("list.single_line_text_field") &&
                !translatedMetafield.Type.Equals("list.url"))
            {
                return null;
            }

            return new EcTranslation(TranslatableResourceType.METAFIELD, locale, originalMetafield.Key, translatedMetafield.Value);
        }

        /// <summary>
        /// An empty id list yields null. Otherwise the value comes from a metafield built from the
        /// original's Metafield combined with these per-culture file ids.
        /// </summary>
        public static EcTranslation ParseAsFileMetafield(string metafieldKey, string locale, EcMetafield originalMetafield, IEnumerable<string> cultureFileIds)
        {
            if (!cultureFileIds.Any())
            {
                return null;
            }

            var newMetafield = new EcMetafield(originalMetafield.Metafield, cultureFileIds);

            return new EcTranslation(TranslatableResourceType.METAFIELD, locale, originalMetafield.Key, newMetafield.Value);
        }

        private static bool isValid(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// originalValue must be exactly the source text being translated, because any difference
        /// in it changes the digest.
        /// </summary>
        public TranslationInput ToShopifyModel(string originalValue)
        {
            var input = new TranslationInput
            {
                Locale = Locale,
                Value = Value,
                TranslatableContentDigest = hash256(originalValue)
            };

            // Metafield translations send the literal key "value" instead of the stored metafield
            // key; every other type sends its stored Key.
            switch (ResourceType)
            {
                case TranslatableResourceType.METAFIELD:
                    input.Key = "value";
                    break;
                default:
                    input.Key = Key;
                    break;
            }

            return input;
        }

        /// <summary>
        /// Encoding.GetBytes throws ArgumentNullException on a null string, so a null originalValue
        /// fails here.
        /// </summary>
        private string hash256(string text)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
                byte[] hash = sha256.ComputeHash(bytes);
                // BitConverter produces uppercase pairs joined by dashes, such as "AB-0F" for the
                // bytes 0xAB and 0x0F. Removing the dashes and lowercasing gives "ab0f", and for a
                // full SHA-256 hash the result is 64 hex characters.
                string hash256hex = BitConverter.ToString(hash).Replace("-", string.Empty).ToLower();

                return hash256hex;
            }
        }
    }
}
