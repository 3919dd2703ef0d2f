/*
 * Turns the JSON data of a shop-locales query into a list of ShopLocaleData records. BuildData
 * hands the required shopLocales array to a list method. That method maps every element through a
 * method that checks __typename is ShopLocale and then reads locale and primary through scalar
 * parsers, which the constructor resolves by GraphQL type name. Every field on this path is
 * required: a missing or null value throws rather than yielding null, so one malformed locale
 * fails the whole result.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using System.Text.Json;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// The state builder for <see cref="GetLocalizeLanguages"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetLocalizeLanguagesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;

        /// <summary>
        /// Fails with ArgumentException at construction when String or Boolean has no registered
        /// parser, before any response is handled.
        /// </summary>
        public GetLocalizeLanguagesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult> ResultDataFactory { get; }

        /// <summary>
        /// Only shopLocales is read from the top-level object. If shopLocales is absent or null,
        /// the list method throws ArgumentNullException; nothing throws here.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetLocalizeLanguagesResultInfo(Deserialize_NonNullableIGetLocalizeLanguages_ShopLocalesNonNullableArray(obj.GetPropertyOrNull("shopLocales")));
        }

        /// <summary>
        /// Keeps array order; an empty shopLocales array gives an empty list, and thus a valid
        /// result with no locales.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ShopLocaleData> Deserialize_NonNullableIGetLocalizeLanguages_ShopLocalesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ShopLocaleData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetLocalizeLanguages_ShopLocales(item));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ShopLocaleData Deserialize_NonNullableIGetLocalizeLanguages_ShopLocales(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A missing __typename makes GetProperty throw KeyNotFoundException; a name that is
            // present but different falls through to NotSupportedException.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("ShopLocale", global::System.StringComparison.Ordinal) ?? false)
            {
                // For {"__typename":"ShopLocale","locale":"en","primary":true} this yields
                // ShopLocaleData with locale en and primary true; locale is read before primary.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ShopLocaleData(typeName, locale: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("locale")), primary: Deserialize_NonNullableBoolean(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("primary")));
            }

            throw new System.NotSupportedException();
        }

        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The null-forgiving operator holds because JSON null is rejected above; a value that
            // is not a string makes GetString throw InvalidOperationException.
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private global::System.Boolean Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetBoolean accepts only JSON true and false; a string such as "true", or a number,
            // throws InvalidOperationException.
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
    }
}
