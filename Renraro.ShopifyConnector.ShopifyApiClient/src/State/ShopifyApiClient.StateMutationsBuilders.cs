/*
 * Turns the JSON data of two mutation responses into this client's result data objects. One
 * builder reads the productVariantsBulkDelete payload and the other reads the translationsRemove
 * payload. Each BuildData takes the top-level field and passes it down a chain of private
 * Deserialize_ methods, one per level of the selection. Each object-level method checks __typename
 * before it builds the matching data record. Nullable positions turn an absent or JSON-null value
 * into null, while non-nullable positions throw ArgumentNullException, so one missing required
 * value stops the whole build.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Builds the result for the bulk variant delete mutation. The OperationResultBuilder base
    /// class uses its ResultDataFactory and its BuildData override.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductVariantsBulkBuilder
        : global::StrawberryShake.OperationResultBuilder<IDeleteProductVariantsBulkResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        /// <summary>
        /// Parser for GraphQL String leaves. Every string this builder reads, both error messages
        /// and field path entries, goes through it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Fails fast: a null factory throws ArgumentNullException, and a resolver without an ID or
        /// String leaf parser throws ArgumentException. A builder that constructs successfully
        /// therefore holds both parsers.
        /// </summary>
        public DeleteProductVariantsBulkBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IDeleteProductVariantsBulkResult> resultDataFactory
            ,global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            ResultDataFactory = resultDataFactory
                ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
        }
        protected override global::StrawberryShake.IOperationResultDataFactory<IDeleteProductVariantsBulkResult> ResultDataFactory { get; }
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // GetPropertyOrNull gives null when the data object has no productVariantsBulkDelete
            // property. That case, like an explicit JSON null, becomes a null payload inside the
            // result info rather than an error.
            return new DeleteProductVariantsBulkResultInfo(Deserialize_IDeleteProductVariantsBulk_ProductVariantsBulkDelete(obj.GetPropertyOrNull("productVariantsBulkDelete")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeletePayloadData? Deserialize_IDeleteProductVariantsBulk_ProductVariantsBulkDelete(global::System.Text.Json.JsonElement? obj)
        {
            // Two null forms are handled. A C# null means the property was absent, and ValueKind
            // Null below means it was present as JSON null; both return null here.
            if (obj == null)
            {
                return null;
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            // GetProperty throws if __typename is missing, so every object this builder reads must
            // carry its type name.
            __typename = obj.Value.GetProperty("__typename").GetString();
            // The comparison is ordinal, so only the exact name matches. Any other type name, or a
            // null __typename, falls through to NotSupportedException.
            if (__typename?.Equals("ProductVariantsBulkDeletePayload", global::System.StringComparison.Ordinal) == true)
            {
                // Example: {"__typename":"ProductVariantsBulkDeletePayload","userErrors":[]}
                // yields a payload with an empty error list. A missing or null userErrors throws
                // ArgumentNullException from the array method.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeletePayloadData(__typename, Deserialize_NonNullableIDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }
            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeleteUserErrorData> Deserialize_NonNullableIDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            // userErrors is non-nullable, so unlike the payload, both the absent case and the
            // JSON-null case throw instead of returning null.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var deserialized_UserErrors =
                new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeleteUserErrorData>();
            // EnumerateArray throws InvalidOperationException if the value is not an array. Items
            // keep response order, and one bad item aborts the whole list.
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                deserialized_UserErrors.Add(Deserialize_NonNullableIDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors(item));
            }

            return deserialized_UserErrors;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeleteUserErrorData Deserialize_NonNullableIDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("ProductVariantsBulkDeleteUserError", global::System.StringComparison.Ordinal) == true)
            {
                // Arguments go in the order type name, field path, message. field may be absent or
                // null and then becomes null, but message is required.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeleteUserErrorData(__typename, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// A nullable list of non-null strings: the list itself may be null, but a null entry
        /// inside it throws through Deserialize_NonNullableString. Example: ["variants","0"] gives
        /// two entries, and null gives a null list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var deserialized_String =
                new global::System.Collections.Generic.List<string>();
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                deserialized_String.Add(Deserialize_NonNullableString(item));
            }

            return deserialized_String;
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetString throws InvalidOperationException for a non-string JSON value. The
            // null-forgiving operator only silences the nullability warning and adds no runtime
            // check.
            return _stringParser.Parse(obj.Value.GetString())!;
        }
    }

    /// <summary>
    /// Same pattern as the variant delete builder, but it reads the translationsRemove field, and
    /// its error items become TranslationUserErrorData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteTranslationBuilder
        : global::StrawberryShake.OperationResultBuilder<IDeleteTranslationResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// A null factory, or a resolver that lacks the ID or String leaf parser, stops
        /// construction with an exception.
        /// </summary>
        public DeleteTranslationBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IDeleteTranslationResult> resultDataFactory
            ,global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            ResultDataFactory = resultDataFactory
                ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
        }
        protected override global::StrawberryShake.IOperationResultDataFactory<IDeleteTranslationResult> ResultDataFactory { get; }
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // A missing or JSON-null translationsRemove gives a null payload inside
            // DeleteTranslationResultInfo rather than an exception.
            return new DeleteTranslationResultInfo(Deserialize_IDeleteTranslation_TranslationsRemove(obj.GetPropertyOrNull("translationsRemove")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRemovePayloadData? Deserialize_IDeleteTranslation_TranslationsRemove(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            // Only the exact TranslationsRemovePayload name is accepted; any other __typename
            // throws NotSupportedException.
            if (__typename?.Equals("TranslationsRemovePayload", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRemovePayloadData(__typename, Deserialize_NonNullableIDeleteTranslation_TranslationsRemove_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }
            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationUserErrorData> Deserialize_NonNullableIDeleteTranslation_TranslationsRemove_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            // This list is required: an absent or null userErrors throws, so no payload object is
            // built without that array. An empty array gives an empty list.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var deserialized_UserErrors =
                new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationUserErrorData>();
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                deserialized_UserErrors.Add(Deserialize_NonNullableIDeleteTranslation_TranslationsRemove_UserErrors(item));
            }

            return deserialized_UserErrors;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationUserErrorData Deserialize_NonNullableIDeleteTranslation_TranslationsRemove_UserErrors(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("TranslationUserError", global::System.StringComparison.Ordinal) == true)
            {
                // The argument order differs from the variant delete error: message comes before
                // field here, and only message is required.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationUserErrorData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("message")), Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")));
            }
            throw new global::System.NotSupportedException();
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Reads through _stringParser. A non-string JSON value makes GetString throw before
            // the parser is reached.
            return _stringParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Same null rules as the other list: the list may be null or absent, but its entries may
        /// not.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var deserialized_String =
                new global::System.Collections.Generic.List<string>();
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                deserialized_String.Add(Deserialize_NonNullableString(item));
            }

            return deserialized_String;
        }
    }
}
