/*
 * Turns the JSON data of a fileUpdate GraphQL response into state objects that the result data
 * factory then reads. BuildData reads the "fileUpdate" member and hands it to a chain of
 * Deserialize_ methods: the payload, then its files list, then each file, then the userErrors list
 * and each error, down to leaf values. The leaf parsers are resolved once in the constructor and
 * shared by every call. Nullable fields come back as null when absent or JSON null. Required ones
 * throw ArgumentNullException, and an unexpected __typename throws NotSupportedException, so one
 * malformed element fails the whole result.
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
    /// The state builder for <see cref="UpdateFiles"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateFilesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesResult>
    {
        /// <summary>
        /// Used only for file ids; it has the same string-to-string shape as _stringParser but is
        /// resolved under the "ID" name.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Converts the error code text into the FilesErrorCode type.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode> _filesErrorCodeParser;

        /// <summary>
        /// Resolves all three parsers up front, so a resolver that lacks any of the "ID", "String"
        /// or "FilesErrorCode" names fails here with ArgumentException rather than in the middle of
        /// parsing a response.
        /// </summary>
        public UpdateFilesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _filesErrorCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode>("FilesErrorCode") ?? throw new global::System.ArgumentException("No serializer for type `FilesErrorCode` found.");
        }

        /// <summary>
        /// The base OperationResultBuilder uses this factory; it is set once in the constructor and
        /// never replaced.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesResult> ResultDataFactory { get; }

        /// <summary>
        /// Only the "fileUpdate" member of the data object is read here; other members of obj are
        /// ignored by this builder.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // A missing or null fileUpdate still yields a result info, holding a null payload.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateFilesResultInfo(Deserialize_IUpdateFiles_FileUpdate(obj.GetPropertyOrNull("fileUpdate")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileUpdatePayloadData? Deserialize_IUpdateFiles_FileUpdate(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            // An explicit JSON null is treated the same as an absent property.
            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // GetProperty throws if the object has no __typename member, so every payload in the
            // response must carry it.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            // Ordinal comparison makes the match case-sensitive; a null type name fails the test
            // and falls through to the throw.
            if (typeName?.Equals("FileUpdatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                // Files may be null, but userErrors is required: a missing or null userErrors
                // array throws even when files parsed fine.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileUpdatePayloadData(typeName, files: Deserialize_IUpdateFiles_FileUpdate_FilesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("files")), userErrors: Deserialize_NonNullableIUpdateFiles_FileUpdate_UserErrorsNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("userErrors")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Returns null for an absent or null "files" value, but an empty array gives an empty
        /// list, so callers must tell the two apart.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData>? Deserialize_IUpdateFiles_FileUpdate_FilesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // Each element goes through the non-nullable path, so a null entry inside the
                // array throws instead of being skipped.
                list.Add(Deserialize_NonNullableIUpdateFiles_FileUpdate_Files(item));
            }
            return list;
        }

        /// <summary>
        /// Picks a concrete data class by the element's __typename; all five cases read the same id
        /// and alt fields. For example, {"__typename":"MediaImage","id":"a","alt":null} becomes
        /// MediaImageData with id "a" and alt null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData Deserialize_NonNullableIUpdateFiles_FileUpdate_Files(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Read once and compared against each known type name in turn; the first match wins.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("ExternalVideo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), alt: Deserialize_String(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("alt")));
            }

            if (typeName?.Equals("GenericFile", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GenericFileData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), alt: Deserialize_String(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("alt")));
            }

            if (typeName?.Equals("MediaImage", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), alt: Deserialize_String(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("alt")));
            }

            if (typeName?.Equals("Model3d", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), alt: Deserialize_String(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("alt")));
            }

            if (typeName?.Equals("Video", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), alt: Deserialize_String(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("alt")));
            }

            // Reached for any file type other than the five listed, which aborts the whole build.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required list: null or absent throws, while [] gives an empty list meaning no errors
        /// were reported.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData> Deserialize_NonNullableIUpdateFiles_FileUpdate_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIUpdateFiles_FileUpdate_UserErrors(item));
            }
            return list;
        }

        /// <summary>
        /// Builds one error record; code and field are optional, message is required.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData Deserialize_NonNullableIUpdateFiles_FileUpdate_UserErrors(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("FilesUserError", global::System.StringComparison.Ordinal) ?? false)
            {
                // If message is missing or null, Deserialize_NonNullableString throws, even when
                // code and field are present.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData(typeName, code: Deserialize_FilesErrorCode(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("code")), field: Deserialize_StringNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("field")), message: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("message")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Returns a nullable code, so an error without a "code" member is kept with a null code
        /// rather than rejected.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? Deserialize_FilesErrorCode(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // The string text is handed to the resolved parser as is; what happens on an unknown
            // code value depends on that parser.
            return _filesErrorCodeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// A null "field" gives null, but each entry inside a present array must be a non-null
        /// string or the call throws.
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
        /// Ids are required; absent or null throws ArgumentNullException before the parser is
        /// reached.
        /// </summary>
        private global::System.String Deserialize_NonNullableID(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetString throws if the JSON value is not a string, for example a number id.
            return _iDParser.Parse(obj.Value.GetString()!);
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

            // Used for messages and field path entries, where a null value is an error.
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional counterpart of Deserialize_NonNullableString used for alt text: absent or null
        /// gives null instead of throwing.
        /// </summary>
        private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // Same parser as the required variant, so both produce the same value for the same
            // text.
            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
