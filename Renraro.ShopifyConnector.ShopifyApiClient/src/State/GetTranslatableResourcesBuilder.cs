using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesBuilder
        : OperationResultBuilder<IGetTranslatableResourcesResult>
    {
        private readonly ILeafValueParser<System.String, System.String> _iDParser;
        private readonly ILeafValueParser<System.String, System.String> _stringParser;
        private readonly ILeafValueParser<System.Boolean, System.Boolean> _booleanParser;

        public GetTranslatableResourcesBuilder(
            IOperationResultDataFactory<IGetTranslatableResourcesResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<System.String, System.String>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<System.String, System.String>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<System.Boolean, System.Boolean>("Boolean") ??
                throw new ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<IGetTranslatableResourcesResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new GetTranslatableResourcesResultInfo(Deserialize_IGetTranslatableResources_TranslatableResource(obj.GetPropertyOrNull("translatableResource")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData? Deserialize_IGetTranslatableResources_TranslatableResource(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("TranslatableResource", System.StringComparison.Ordinal) ?? false)
            {
                System.String resourceId = Deserialize_NonNullableString(obj.GetPropertyOrNull("resourceId"));
                IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData> translations = Deserialize_NonNullableIGetTranslatableResources_TranslatableResource_TranslationsNonNullableArray(obj.GetPropertyOrNull("translations"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData(
                    typeName,
                    resourceId,
                    translations);
            }

            throw new System.NotSupportedException();
        }

        private System.String Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _iDParser.Parse(((System.Text.Json.JsonElement)obj).GetString()!)!;
        }

        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData> Deserialize_NonNullableIGetTranslatableResources_TranslatableResource_TranslationsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData> list2 = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData>();

            foreach (JsonElement element in ((JsonElement)obj).EnumerateArray())
            {
                list2.Add(Deserialize_NonNullableIGetTranslatableResources_TranslatableResource_Translations(element));
            }

            return list2;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData Deserialize_NonNullableIGetTranslatableResources_TranslatableResource_Translations(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("Translation", System.StringComparison.Ordinal) ?? false)
            {
                System.String translation_Key = Deserialize_NonNullableString(obj.GetPropertyOrNull("key"));
                System.String translation_Locale = Deserialize_NonNullableString(obj.GetPropertyOrNull("locale"));
                System.String? translation_Value = Deserialize_String(obj.GetPropertyOrNull("value"));
                System.Boolean translation_Outdated = Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("outdated"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData(
                    typeName,
                    translation_Key,
                    translation_Locale,
                    translation_Value,
                    translation_Outdated);
            }

            throw new System.NotSupportedException();
        }

        private System.String? Deserialize_String(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(((System.Text.Json.JsonElement)obj).GetString()!)!;
        }

        private System.Boolean Deserialize_NonNullableBoolean(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _booleanParser.Parse(((System.Text.Json.JsonElement)obj).GetBoolean());
        }
    }
}
