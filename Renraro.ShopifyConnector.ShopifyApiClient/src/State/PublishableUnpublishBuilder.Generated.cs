/*
 * Converts the JSON data of a publishableUnpublish mutation response into a
 * PublishableUnpublishPayloadData that holds a type name and a list of UserErrorData. The path
 * runs from BuildData through the publishableUnpublish property to the payload, then to the
 * userErrors array, and then to each error's field path and message. At every object level an
 * ordinal __typename check must pass before any field is read, or NotSupportedException is thrown.
 * A missing or null payload is tolerated and becomes null, whereas the userErrors array, its
 * elements and each message are required and throw ArgumentNullException when absent or null.
 * Scalar parsers are resolved once at construction and reused by every leaf read.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using System.Text.Json;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Subclass of StrawberryShake's OperationResultBuilder; BuildData creates the data info that
    /// ResultDataFactory then turns into the IPublishableUnpublishResult.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PublishableUnpublishBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult>
    {
        /// <summary>
        /// Readonly scalar parsers filled in by the constructor from the serializer resolver, keyed
        /// by GraphQL scalar name.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string>
            _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
                string, global::System.DateTimeOffset>
            _dateTimeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string>
            _stringParser;

        /// <summary>
        /// The factory must be non-null, and the resolver must supply ID, DateTime and String
        /// parsers; otherwise construction throws, with the first missing parser in that order
        /// named in the ArgumentException.
        /// </summary>
        public PublishableUnpublishBuilder(
            global::StrawberryShake.IOperationResultDataFactory<
                Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult>
                resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory =
                resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>(
                "ID") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
            _dateTimeParser =
                serializerResolver.GetLeafValueParser<
                    string, global::System.DateTimeOffset>("DateTime") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `DateTime` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>(
                "String") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
                Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult>
            ResultDataFactory { get; }

        /// <summary>
        /// Takes the response data object and reads its publishableUnpublish member; a missing or
        /// null member gives an info with a null payload.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            return new PublishableUnpublishResultInfo(
                Deserialize_IPublishableUnpublish_PublishableUnpublish(
                    obj.GetPropertyOrNull("publishableUnpublish")));
        }

        /// <summary>
        /// Nullable payload reader: it returns null before touching __typename when the element is
        /// absent or JSON null.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.State.
            PublishableUnpublishPayloadData?
            Deserialize_IPublishableUnpublish_PublishableUnpublish(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            string? typeName;
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                // A payload object without __typename makes GetProperty throw
                // KeyNotFoundException.
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            // Case-sensitive ordinal equality against PublishableUnpublishPayload; a JSON null
            // __typename yields null from GetString, which the ?? false treats as no match.
            if (typeName?.Equals(
                    "PublishableUnpublishPayload",
                    global::System.StringComparison.Ordinal) ?? false)
            {
                // The type name and the converted userErrors list are the payload's only
                // constructor arguments.
                return new
                    Renraro.ShopifyConnector.ShopifyApiClient.State.
                    PublishableUnpublishPayloadData(
                    typeName,
                    Deserialize_NonNullableIPublishableUnpublish_PublishableUnpublish_UserErrorsNonNullableArray(
                        obj.GetPropertyOrNull("userErrors")));
            }

            // Reached for every __typename except PublishableUnpublishPayload.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// A missing or null userErrors array throws ArgumentNullException, an empty array gives an
        /// empty list, and a value that is not an array throws InvalidOperationException from
        /// EnumerateArray.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<
            Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>
            Deserialize_NonNullableIPublishableUnpublish_PublishableUnpublish_UserErrorsNonNullableArray(
                global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var tmp =
                new global::System.Collections.Generic.List<
                    Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>();
            // Items are added in array order; an exception on one item discards the list built so
            // far.
            foreach (System.Text.Json.JsonElement tmp2 in obj.Value.EnumerateArray())
            {
                tmp.Add(
                    Deserialize_NonNullableIPublishableUnpublish_PublishableUnpublish_UserErrors(
                        tmp2));
            }

            return
                tmp;
        }

        /// <summary>
        /// A null element throws ArgumentNullException, and an object must carry __typename
        /// "UserError"; for example {"__typename":"UserError","field":null,"message":"m"} gives a
        /// null field path and the message "m".
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData
            Deserialize_NonNullableIPublishableUnpublish_PublishableUnpublish_UserErrors(
                global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typeName;
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals(
                    "UserError",
                    global::System.StringComparison.Ordinal) ?? false)
            {
                return new
                    Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData(
                    typeName,
                    Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional list of required strings: absent or null gives null, [] gives an empty list,
        /// and a null member inside the array throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>?
            Deserialize_StringNonNullableArray(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var tmp3 =
                new global::System.Collections.Generic.List<string>();
            foreach (System.Text.Json.JsonElement tmp4 in obj.Value.EnumerateArray())
            {
                tmp3.Add(
                    Deserialize_NonNullableString(tmp4));
            }

            return
                tmp3;
        }

        /// <summary>
        /// Rejects a missing element and JSON null with ArgumentNullException; a number or object
        /// here makes GetString throw InvalidOperationException, so the ! after it never sees null.
        /// </summary>
        private string Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Converted by the String scalar parser for both messages and field-path entries.
            return
                _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
