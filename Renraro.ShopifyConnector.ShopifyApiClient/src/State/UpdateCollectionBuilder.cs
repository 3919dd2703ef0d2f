/*
 * Turns the JSON data of a collection-update mutation response into data records. BuildData reads
 * the collectionUpdate property and passes it down a chain of private Deserialize methods, one per
 * level of the tree: payload, collection, SEO, user errors and scalars. Object levels check the
 * __typename string and build the matching data record, lists are read element by element, and
 * leaf values go through parsers that the constructor resolves once by GraphQL type name. The
 * payload and the collection may be absent or null and then come back as null, while required
 * fields throw when missing or null.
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
    /// <summary>
    /// The fields declared here are the readonly parsers and the factory, so they keep no
    /// per-response state between BuildData calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollectionBuilder
        : global::StrawberryShake.OperationResultBuilder<IUpdateCollectionResult>
    {
        /// <summary>
        /// Parser fields are filled once in the constructor and read by the Deserialize methods;
        /// every one must resolve or construction fails.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, CollectionRuleColumn> _collectionRuleColumnParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, CollectionRuleRelation> _collectionRuleRelationParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, CollectionSortOrder> _collectionSortOrderParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _hTMLParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.DateTimeOffset> _dateTimeParser;

        /// <summary>
        /// Resolves each parser by its schema type name, in field order. A null factory throws
        /// ArgumentNullException, and the first name the resolver returns null for throws
        /// ArgumentException, so all eight names must be registered, "CollectionRuleColumn" and
        /// "HTML" as well as "ID" and "DateTime".
        /// </summary>
        public UpdateCollectionBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IUpdateCollectionResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _collectionRuleColumnParser = serializerResolver.GetLeafValueParser<string, CollectionRuleColumn>("CollectionRuleColumn") ??
                throw new global::System.ArgumentException("No serializer for type `CollectionRuleColumn` found.");
            _collectionRuleRelationParser = serializerResolver.GetLeafValueParser<string, CollectionRuleRelation>("CollectionRuleRelation") ??
                throw new global::System.ArgumentException("No serializer for type `CollectionRuleRelation` found.");
            _collectionSortOrderParser = serializerResolver.GetLeafValueParser<string, CollectionSortOrder>("CollectionSortOrder") ??
                throw new global::System.ArgumentException("No serializer for type `CollectionSortOrder` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _hTMLParser = serializerResolver.GetLeafValueParser<string, string>("HTML") ??
                throw new global::System.ArgumentException("No serializer for type `HTML` found.");
            _dateTimeParser = serializerResolver.GetLeafValueParser<string, global::System.DateTimeOffset>("DateTime") ??
                throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
        }

        /// <summary>
        /// The factory passed to the constructor, exposed to the OperationResultBuilder base;
        /// construction guarantees it is not null.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<IUpdateCollectionResult> ResultDataFactory { get; }

        /// <summary>
        /// Only the collectionUpdate property is read; a missing or JSON-null value gives a result
        /// info holding a null payload rather than an error.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new UpdateCollectionResultInfo(
                Deserialize_IUpdateCollection_CollectionUpdate(obj.GetPropertyOrNull("collectionUpdate")));
        }

        /// <summary>
        /// Returns null for a null argument or JSON null. Otherwise the object needs a __typename
        /// property (GetProperty throws KeyNotFoundException when it is absent) whose value is an
        /// exact, case-sensitive match for CollectionUpdatePayload.
        /// </summary>
        private CollectionUpdatePayloadData? Deserialize_IUpdateCollection_CollectionUpdate(JsonElement? obj)
        {
            if (obj is not null && obj is JsonElement { ValueKind: not JsonValueKind.Null } notNullObj)
            {
                string? typename = notNullObj.GetProperty("__typename").GetString();

                if (typename?.Equals("CollectionUpdatePayload", global::System.StringComparison.Ordinal) == true)
                {
                    return new CollectionUpdatePayloadData(
                        typename,
                        Deserialize_IUpdateCollection_CollectionUpdate_Collection(obj.GetPropertyOrNull("collection")),
                        Deserialize_NonNullableIUpdateCollection_CollectionUpdate_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
                }
                // Any other type name, or a null __typename value, ends here.
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Same null and type-name rules as the payload level, matched against Collection; the
        /// collection itself is optional, but every field read below is required except the SEO
        /// title and description.
        /// </summary>
        private CollectionData? Deserialize_IUpdateCollection_CollectionUpdate_Collection(JsonElement? obj)
        {
            if (obj is not null && obj is JsonElement { ValueKind: not JsonValueKind.Null } notNullObj)
            {
                string? typename = notNullObj.GetProperty("__typename").GetString();

                if (typename?.Equals("Collection", global::System.StringComparison.Ordinal) == true)
                {
                    // products and publishedOnCurrentPublication are always passed as null,
                    // whatever the JSON holds. The other fields are read in argument order, so the
                    // first missing required one throws before later ones are looked at.
                    return new CollectionData(
                        typename,
                        id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        descriptionHtml: Deserialize_NonNullableString(obj.GetPropertyOrNull("descriptionHtml")),
                        handle: Deserialize_NonNullableString(obj.GetPropertyOrNull("handle")),
                        title: Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),
                        seo: Deserialize_NonNullableIUpdateCollection_CollectionUpdate_Collection_Seo(obj.GetPropertyOrNull("seo")),
                        updatedAt: Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("updatedAt")),
                        products: null,
                        publishedOnCurrentPublication: null);
                }
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Used for id, descriptionHtml, handle, title, each userErrors message and each field
        /// entry. A null argument and JSON null both throw ArgumentNullException. Any other value
        /// is read with GetString, which throws InvalidOperationException for numbers, objects or
        /// arrays, and the text is then parsed through the ID parser.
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

            return _iDParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Required nested object: null or JSON null throws ArgumentNullException, and a __typename
        /// other than SEO throws NotSupportedException.
        /// </summary>
        private SEOData Deserialize_NonNullableIUpdateCollection_CollectionUpdate_Collection_Seo(JsonElement? obj)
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

            if (typename?.Equals("SEO", global::System.StringComparison.Ordinal) == true)
            {
                return new SEOData(
                    typename,
                    title: Deserialize_String(obj.GetPropertyOrNull("title")),
                    description: Deserialize_String(obj.GetPropertyOrNull("description")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional counterpart of Deserialize_NonNullableString: absent or JSON null gives null,
        /// so an SEO object with "title": null yields a null title instead of an exception; other
        /// strings go through the String parser.
        /// </summary>
        private string? Deserialize_String(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// The timestamp arrives as a JSON string and is converted by the DateTime parser; absence
        /// or null throws because updatedAt is required.
        /// </summary>
        private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _dateTimeParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// userErrors must be present and must be an array: [] gives an empty list, and a non-array
        /// value makes EnumerateArray throw InvalidOperationException. Elements are converted in
        /// order, so list positions match the JSON array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<UserErrorData> Deserialize_NonNullableIUpdateCollection_CollectionUpdate_UserErrorsNonNullableArray(JsonElement? obj)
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
                __list.Add(Deserialize_NonNullableIUpdateCollection_CollectionUpdate_UserErrors(__element));
            }

            return __list;
        }

        /// <summary>
        /// Unlike at the payload and collection levels, a null element here throws
        /// ArgumentNullException, so a userErrors array such as [null] fails the whole result.
        /// </summary>
        private UserErrorData Deserialize_NonNullableIUpdateCollection_CollectionUpdate_UserErrors(JsonElement? obj)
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
                // field may be absent or null, which gives a null list, while message is required.
                return new UserErrorData(
                    typename,
                    field: Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")),
                    message: Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Absent or null gives null, but each element is required: ["title"] yields a one-item
        /// list, while ["title", null] throws on the second entry.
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
    }
}
