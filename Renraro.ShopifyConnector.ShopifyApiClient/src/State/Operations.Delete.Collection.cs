/*
 * Builds the typed result of the collection-deletion mutation. BuildData reads collectionDelete
 * and passes it through private Deserialize methods that check for an absent or JSON-null value,
 * confirm __typename, and build the matching State data record. The payload holds an optional id
 * of the deleted collection and a required list of user errors, each with an optional field path
 * and a required message.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteCollectionBuilder
        : OperationResultBuilder<IDeleteCollectionResult>
    {
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, string> _stringParser;

        /// <summary>
        /// Resolves the ID and String parsers once. A null from the resolver throws
        /// ArgumentException naming the scalar, so an unregistered serializer fails here rather
        /// than while a response is read.
        /// </summary>
        public DeleteCollectionBuilder(
            IOperationResultDataFactory<IDeleteCollectionResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IDeleteCollectionResult> ResultDataFactory { get; }

        /// <summary>
        /// An absent collectionDelete property arrives as a null JsonElement? and gives a null
        /// payload instead of an exception.
        /// </summary>
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteCollectionResultInfo(
            Deserialize_IDeleteCollection_CollectionDelete(obj.GetPropertyOrNull("collectionDelete")));
        }

        /// <summary>
        /// Absent or JSON-null payloads give null. Otherwise __typename must equal
        /// CollectionDeletePayload under ordinal comparison, or NotSupportedException is thrown,
        /// and an absent __typename makes GetProperty throw KeyNotFoundException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionDeletePayloadData? Deserialize_IDeleteCollection_CollectionDelete(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null;
            }

            string typename;

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null;
            }

            typename = obj.Value.GetProperty("__typename").GetString()!;

            if (typename?.Equals("CollectionDeletePayload", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionDeletePayloadData(
                        typename,
                        Deserialize_String(
                obj.GetPropertyOrNull("deletedCollectionId")),
                        Deserialize_NonNullableIDeleteCollection_CollectionDelete_UserErrorsNonNullableArray(
                obj.GetPropertyOrNull("userErrors")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads deletedCollectionId through the ID parser. An absent or null value gives null, so
        /// a payload that reports only user errors still builds.
        /// </summary>
        private string? Deserialize_String(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null;
            }

            return _iDParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// userErrors must be present, and an empty array gives an empty list. A single null
        /// element aborts the whole build, and a non-array value makes EnumerateArray throw
        /// InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> Deserialize_NonNullableIDeleteCollection_CollectionDelete_UserErrorsNonNullableArray(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                Deserialize_NonNullableIDeleteCollection_CollectionDelete_UserErrors(
                element));
            }

            return list;
        }

        /// <summary>
        /// Each element must be typed UserError exactly; otherwise NotSupportedException is thrown.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData Deserialize_NonNullableIDeleteCollection_CollectionDelete_UserErrors(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            string typename;

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                throw new global::System.ArgumentNullException();
            }

            typename = obj.Value.GetProperty("__typename").GetString()!;

            if (typename?.Equals("UserError", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData(
                        typename,
                        Deserialize_StringNonNullableArray(
                obj.GetPropertyOrNull("field")),
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("message")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The path list may be null, but its entries may not: ["id"] gives one string, null gives
        /// null, and ["id", null] throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string> Deserialize_StringNonNullableArray(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null!;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null!;
            }

            var list = new global::System.Collections.Generic.List<string>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                Deserialize_NonNullableString(
                element));
            }

            return list;
        }

        /// <summary>
        /// Required strings, the message and each path entry, go through the String parser. Absence
        /// or JSON null throws ArgumentNullException.
        /// </summary>
        private string Deserialize_NonNullableString(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString());
        }
    }
}
