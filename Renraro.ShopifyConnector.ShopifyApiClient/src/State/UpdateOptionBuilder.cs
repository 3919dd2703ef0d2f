/*
 * Converts the JSON data of a product-option update response into an UpdateOptionResultInfo by
 * walking it one selected field at a time. BuildData takes the productOptionUpdate root field, and
 * the payload reader reads only its userErrors list. Each error entry yields an optional field
 * path, a required message and an optional code parsed into the ProductOptionUpdateUserErrorCode
 * enum. The String and error-code parsers resolved in the constructor are the only state the
 * readers share. Absent or JSON-null values become null in nullable slots and throw
 * ArgumentNullException in required ones, and an unexpected __typename throws
 * NotSupportedException.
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
    /// The state builder for <see cref="UpdateOption"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateOptionBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Maps the code's JSON string to a ProductOptionUpdateUserErrorCode value; which strings
        /// it accepts is up to the parser the resolver registered under that scalar name.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode> _productOptionUpdateUserErrorCodeParser;

        /// <summary>
        /// Fails early with ArgumentException when the resolver has no parser for "String" or
        /// "ProductOptionUpdateUserErrorCode", and with ArgumentNullException when
        /// resultDataFactory is null.
        /// </summary>
        public UpdateOptionBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _productOptionUpdateUserErrorCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode>("ProductOptionUpdateUserErrorCode") ?? throw new global::System.ArgumentException("No serializer for type `ProductOptionUpdateUserErrorCode` found.");
        }

        /// <summary>
        /// Handed to the base class, which uses it with BuildData's info to create the
        /// IUpdateOptionResult.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionResult> ResultDataFactory { get; }

        /// <summary>
        /// A missing or null productOptionUpdate still produces an UpdateOptionResultInfo, which
        /// then carries a null payload.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateOptionResultInfo(Deserialize_IUpdateOption_ProductOptionUpdate(obj.GetPropertyOrNull("productOptionUpdate")));
        }

        /// <summary>
        /// Returns null for an absent or JSON-null payload. Otherwise __typename must exist, since
        /// GetProperty throws KeyNotFoundException when it is missing, and must match
        /// "ProductOptionUpdatePayload" ordinally, or NotSupportedException is thrown.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionUpdatePayloadData? Deserialize_IUpdateOption_ProductOptionUpdate(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("ProductOptionUpdatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionUpdatePayloadData(typeName, userErrors: Deserialize_NonNullableIUpdateOption_ProductOptionUpdate_UserErrorsNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("userErrors")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Unlike the payload, the userErrors array is required. Absent or null throws
        /// ArgumentNullException, a value that is not an array makes EnumerateArray throw
        /// InvalidOperationException, and [] gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionUpdateUserErrorData> Deserialize_NonNullableIUpdateOption_ProductOptionUpdate_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionUpdateUserErrorData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIUpdateOption_ProductOptionUpdate_UserErrors(item));
            }
            return list;
        }

        /// <summary>
        /// A null entry throws ArgumentNullException, and the entry's __typename must be
        /// "ProductOptionUpdateUserError".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionUpdateUserErrorData Deserialize_NonNullableIUpdateOption_ProductOptionUpdate_UserErrors(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("ProductOptionUpdateUserError", global::System.StringComparison.Ordinal) ?? false)
            {
                // Arguments are evaluated as written, so a bad field array is reported before a
                // missing message or a bad code. Example:
                // {"__typename":"ProductOptionUpdateUserError","field":["option"],"message":"m","code":null}
                // yields field ["option"], message "m" and a null code.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionUpdateUserErrorData(typeName, field: Deserialize_StringNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("field")), message: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("message")), code: Deserialize_ProductOptionUpdateUserErrorCode(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("code")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// code is optional: absent or null gives null rather than an exception. Any other value
        /// must be a JSON string, because GetString throws for other kinds, and the parser decides
        /// whether that string maps to an enum value.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode? Deserialize_ProductOptionUpdateUserErrorCode(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _productOptionUpdateUserErrorCodeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional list of required strings: the list may be missing or null, but a null element
        /// inside it throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::System.String>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::System.String>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(item));
            }
            return list;
        }

        /// <summary>
        /// Required String leaf. The null-forgiving operator on GetString relies on the two checks
        /// above, which reject both null cases first.
        /// </summary>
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

            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
