/*
 * Turns the JSON data of a product-media-update mutation response into data records. BuildData
 * reads productUpdateMedia and passes it to private Deserialize methods that build the payload and
 * its two required error lists, mediaUserErrors and userErrors. Each error object must carry its
 * exact __typename and a required message. Its field path is an optional list of strings, read for
 * both error kinds through the shared Deserialize_StringNonNullableArray. Missing or null required
 * values throw, while an absent payload becomes null.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMediaBuilder
        : global::StrawberryShake.OperationResultBuilder<IUpdateMediaResult>
    {
        /// <summary>
        /// Resolved once in the constructor; the String parser reads every message and every field
        /// entry.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        /// <summary>
        /// A null factory throws ArgumentNullException, and a resolver lacking either the ID or the
        /// String type name throws ArgumentException naming it, so both must be registered.
        /// </summary>
        public UpdateMediaBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IUpdateMediaResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        /// <summary>
        /// The factory given to the constructor, exposed to the base OperationResultBuilder;
        /// construction guarantees it is not null.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<IUpdateMediaResult> ResultDataFactory { get; }

        /// <summary>
        /// Only productUpdateMedia is read; an absent or JSON-null value gives a result info with a
        /// null payload.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new UpdateMediaResultInfo(
                Deserialize_IUpdateMedia_ProductUpdateMedia(obj.GetPropertyOrNull("productUpdateMedia")));
        }

        /// <summary>
        /// A null argument or JSON null returns null. Otherwise __typename must exist (else
        /// KeyNotFoundException) and match ProductUpdateMediaPayload exactly, or
        /// NotSupportedException is thrown.
        /// </summary>
        private ProductUpdateMediaPayloadData? Deserialize_IUpdateMedia_ProductUpdateMedia(JsonElement? obj)
        {
            if (obj is not null && obj is JsonElement { ValueKind: not JsonValueKind.Null } notNullObj)
            {
                string? typename = notNullObj.GetProperty("__typename").GetString();

                if (typename?.Equals("ProductUpdateMediaPayload", global::System.StringComparison.Ordinal) == true)
                {
                    // Arguments are evaluated left to right, so mediaUserErrors is converted
                    // first, and a failure there stops before userErrors is read. For example,
                    // "mediaUserErrors": [] together with one well-formed UserError in
                    // "userErrors" yields an empty list and a one-item list.
                    return new ProductUpdateMediaPayloadData(
                        typename,
                        mediaUserErrors: Deserialize_NonNullableIUpdateMedia_ProductUpdateMedia_MediaUserErrorsNonNullableArray(obj.GetPropertyOrNull("mediaUserErrors")),
                        userErrors: Deserialize_NonNullableIUpdateMedia_ProductUpdateMedia_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
                }
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// The array must exist and must not be null; a non-array value makes EnumerateArray throw
        /// InvalidOperationException, and elements keep their JSON order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<MediaUserErrorData> Deserialize_NonNullableIUpdateMedia_ProductUpdateMedia_MediaUserErrorsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var __list = new global::System.Collections.Generic.List<MediaUserErrorData>();
            foreach (JsonElement __element in obj.Value.EnumerateArray())
            {
                __list.Add(Deserialize_NonNullableIUpdateMedia_ProductUpdateMedia_MediaUserErrors(__element));
            }

            return __list;
        }

        /// <summary>
        /// A null element throws ArgumentNullException instead of being dropped, and __typename
        /// must be exactly MediaUserError.
        /// </summary>
        private MediaUserErrorData Deserialize_NonNullableIUpdateMedia_ProductUpdateMedia_MediaUserErrors(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename = obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("MediaUserError", global::System.StringComparison.Ordinal) == true)
            {
                return new MediaUserErrorData(
                    typename,
                    field: Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")),
                    message: Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// An absent or null field gives null, but each entry is required: ["a", "b"] yields two
        /// strings, while ["a", null] throws ArgumentNullException on the second entry.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>? Deserialize_StringNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var __list = new global::System.Collections.Generic.List<string>();
            foreach (JsonElement __element in obj.Value.EnumerateArray())
            {
                __list.Add(Deserialize_NonNullableString(__element));
            }

            return __list;
        }

        /// <summary>
        /// Absence or JSON null throws ArgumentNullException, and non-string JSON makes GetString
        /// throw InvalidOperationException; otherwise the String parser converts the text.
        /// </summary>
        private string Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Same rules as the media error list: required, must be an array, and [] gives an empty
        /// list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<UserErrorData> Deserialize_NonNullableIUpdateMedia_ProductUpdateMedia_UserErrorsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var __list = new global::System.Collections.Generic.List<UserErrorData>();
            foreach (JsonElement __element in obj.Value.EnumerateArray())
            {
                __list.Add(Deserialize_NonNullableIUpdateMedia_ProductUpdateMedia_UserErrors(__element));
            }

            return __list;
        }

        /// <summary>
        /// Same shape as a MediaUserError but matched against UserError, producing UserErrorData
        /// with the same optional field list and required message.
        /// </summary>
        private UserErrorData Deserialize_NonNullableIUpdateMedia_ProductUpdateMedia_UserErrors(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename = obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("UserError", global::System.StringComparison.Ordinal) == true)
            {
                return new UserErrorData(
                    typename,
                    field: Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")),
                    message: Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }
            throw new global::System.NotSupportedException();
        }
    }
}
