/*
 * Turns the JSON data of a files query into state records, keeping the image URL of media images.
 * BuildData reads the required files connection, which yields a list of edges plus page info. Each
 * edge holds one required node whose __typename selects among five file record kinds. Only
 * MediaImage reads fields from the JSON (its id and optional image URL); the other kinds are built
 * with just their typename and default values. Unknown type names throw NotSupportedException, and
 * required values that are absent or JSON null throw ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using System.Text.Json;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// The state builder for <see cref="GetMediaImageFiles"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFilesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFilesResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
        /// <summary>
        /// String parser for the optional endCursor.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Boolean parser for hasNextPage.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
        /// <summary>
        /// ID parser, used by Deserialize_NonNullableString for the media image id.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        /// <summary>
        /// Maps a URL string to System.Uri. How malformed text is handled depends on the parser the
        /// resolver returns.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.Uri> _uRLParser;

        /// <summary>
        /// All five scalar names must resolve (Int, String, Boolean, ID and URL), otherwise
        /// ArgumentException names the missing one. The factory may not be null.
        /// </summary>
        public GetMediaImageFilesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFilesResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _uRLParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.Uri>("URL") ?? throw new global::System.ArgumentException("No serializer for type `URL` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFilesResult> ResultDataFactory { get; }

        /// <summary>
        /// Only files is read from the data object. A response without it throws rather than giving
        /// an empty result.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetMediaImageFilesResultInfo(Deserialize_NonNullableIGetMediaImageFiles_Files(obj.GetPropertyOrNull("files")));
        }

        /// <summary>
        /// Both a missing property and JSON null are rejected, because the connection is required.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileConnectionData Deserialize_NonNullableIGetMediaImageFiles_Files(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetProperty throws KeyNotFoundException when __typename is absent, so each object
            // level of the query must select it.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("FileConnection", global::System.StringComparison.Ordinal) ?? false)
            {
                // Arguments are evaluated left to right, so edge errors surface before pageInfo is
                // examined.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileConnectionData(typeName, Deserialize_NonNullableIGetMediaImageFiles_Files_EdgesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("edges")), Deserialize_NonNullableIGetMediaImageFiles_Files_PageInfo(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("pageInfo")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Builds the list in JSON array order. An empty array gives an empty list, a non-array
        /// throws from EnumerateArray, and any failing edge aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData> Deserialize_NonNullableIGetMediaImageFiles_Files_EdgesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // A JSON null element reaches the null check in the edge deserializer and throws.
                list.Add(Deserialize_NonNullableIGetMediaImageFiles_Files_Edges(item));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData Deserialize_NonNullableIGetMediaImageFiles_Files_Edges(global::System.Text.Json.JsonElement? obj)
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
            // The typename must be exactly FileEdge, and the node is required.
            if (typeName?.Equals("FileEdge", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData(typeName, Deserialize_NonNullableIFileData(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("node")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Five branches are checked in a fixed order, and the typename alone picks the record.
        /// ExternalVideo, GenericFile, Model3d and Video read nothing else from the element, so
        /// nodes of those kinds keep only their typename, with id, status, content type and the
        /// remaining slots at default or null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData Deserialize_NonNullableIFileData(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("ExternalVideo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData(typeName, default(global::System.String?), default(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus?), default(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType?), null);
            }

            if (typeName?.Equals("GenericFile", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GenericFileData(typeName, default(global::System.String?), null);
            }

            if (typeName?.Equals("MediaImage", global::System.StringComparison.Ordinal) ?? false)
            {
                // MediaImage is the only branch that reads JSON fields: id is required and image
                // is optional. For example, {"__typename":"MediaImage","id":"m","image":null}
                // gives MediaImageData with a null image and defaults for the other arguments.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData(typeName, Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), Deserialize_IGetMediaImageFiles_Files_Edges_Node_Image(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("image")), null, default(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus?), default(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType?), null, null);
            }

            if (typeName?.Equals("Model3d", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData(typeName, default(global::System.String?), default(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus?), default(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType?), null);
            }

            if (typeName?.Equals("Video", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData(typeName, default(global::System.String?), default(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus?), default(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType?), null);
            }

            // Any other typename, or a null one, ends here.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This is a required string leaf passed through the ID parser. GetString throws
        /// InvalidOperationException for a non-string JSON value. The null-forgiving operator
        /// matches the JSON null check above.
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

            return _iDParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// The image is optional: absent or JSON null gives null. A present image must have the
        /// typename Image and must carry a url, or the call throws.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ImageData? Deserialize_IGetMediaImageFiles_Files_Edges_Node_Image(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("Image", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ImageData(typeName, Deserialize_NonNullableUri(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("url")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The raw URL string goes to the URL parser, which produces the Uri. A non-string JSON
        /// value throws InvalidOperationException from GetString before the parser is reached.
        /// </summary>
        private global::System.Uri Deserialize_NonNullableUri(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _uRLParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Page info is required. hasNextPage must be present, while endCursor may be absent or
        /// null, as on a last page {"hasNextPage":false,"endCursor":null}.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData Deserialize_NonNullableIGetMediaImageFiles_Files_PageInfo(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("PageInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData(typeName, Deserialize_NonNullableBoolean(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("hasNextPage")), Deserialize_String(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("endCursor")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// GetBoolean throws InvalidOperationException for anything but JSON true or false, so a
        /// quoted "false" is rejected.
        /// </summary>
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

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Absent and JSON null both give null, so the two cases cannot be told apart afterwards.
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

            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
