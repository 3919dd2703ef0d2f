using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class TranslationsRegisterBuilder
        : OperationResultBuilder<ITranslationsRegisterResult>
    {
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, string> _stringParser;

        public TranslationsRegisterBuilder(
            IOperationResultDataFactory<ITranslationsRegisterResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _iDParser =
                serializerResolver.GetLeafValueParser<string, string>("ID") ??
                    throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>("String") ??
                    throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<ITranslationsRegisterResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new TranslationsRegisterResultInfo(
                Deserialize_ITranslationsRegister_TranslationsRegister(obj.GetPropertyOrNull("translationsRegister")));
        }

        private TranslationsRegisterPayloadData? Deserialize_ITranslationsRegister_TranslationsRegister(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("TranslationsRegisterPayload", StringComparison.Ordinal) == true)
            {
                return new TranslationsRegisterPayloadData(__typename, Deserialize_NonNullableITranslationsRegister_TranslationsRegister_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<TranslationUserErrorData> Deserialize_NonNullableITranslationsRegister_TranslationsRegister_UserErrorsNonNullableArray(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new List<TranslationUserErrorData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableITranslationsRegister_TranslationsRegister_UserErrors(element));
            }

            return list;
        }

        private TranslationUserErrorData Deserialize_NonNullableITranslationsRegister_TranslationsRegister_UserErrors(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("TranslationUserError", StringComparison.Ordinal) == true)
            {
                return new TranslationUserErrorData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("message")), Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")));
            }

            throw new NotSupportedException();
        }

        private string Deserialize_NonNullableString(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private IReadOnlyList<string>? Deserialize_StringNonNullableArray(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new List<string>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(element));
            }

            return list;
        }
    }
}
