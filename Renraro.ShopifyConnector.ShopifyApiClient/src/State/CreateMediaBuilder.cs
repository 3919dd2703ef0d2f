using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMediaBuilder
        : global::StrawberryShake.OperationResultBuilder<ICreateMediaResult>
    {
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType> _mediaContentTypeParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::System.String> _iDParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::System.String> _stringParser;
        public CreateMediaBuilder(StrawberryShake.IOperationResultDataFactory<ICreateMediaResult> resultDataFactory, StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
                _mediaContentTypeParser = serializerResolver.GetLeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType>("MediaContentType") ?? throw new ArgumentException("No serializer for type `MediaContentType` found.");
                _iDParser = serializerResolver.GetLeafValueParser<System.String, global::System.String>("ID") ?? throw new ArgumentException("No serializer for type `ID` found.");
                _stringParser = serializerResolver.GetLeafValueParser<System.String, global::System.String>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
        }
        protected override StrawberryShake.IOperationResultDataFactory<ICreateMediaResult> ResultDataFactory { get; }

        protected override StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new CreateMediaResultInfo(Deserialize_ICreateMedia_ProductCreateMedia(obj.GetPropertyOrNull("productCreateMedia")));
        }

        private ProductCreateMediaPayloadData? Deserialize_ICreateMedia_ProductCreateMedia(JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            JsonElement objValue = obj.Value;
            if (objValue.ValueKind == JsonValueKind.Null)
            {
                return default;
            }

            var typeName = objValue
                .GetProperty("__typename")
                .GetString();

            if (typeName?.Equals("ProductCreateMediaPayload", System.StringComparison.Ordinal) ?? false)
            {
                return new ProductCreateMediaPayloadData(typeName, Deserialize_IMediaDataNonNullableArray(obj.GetPropertyOrNull("media")), Deserialize_NonNullableICreateMedia_ProductCreateMedia_MediaUserErrorsNonNullableArray(obj.GetPropertyOrNull("mediaUserErrors")), Deserialize_NonNullableICreateMedia_ProductCreateMedia_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<IMediaData>? Deserialize_IMediaDataNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return default;
            }

            var mediaDatas = new List<IMediaData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                mediaDatas.Add(Deserialize_NonNullableIMediaData(element));
            }

            return mediaDatas;
        }

        private IMediaData Deserialize_NonNullableIMediaData(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement objValue = obj.Value;
            if (objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var typeName = objValue
                .GetProperty("__typename")
                .GetString();

            if (typeName?.Equals("ExternalVideo", System.StringComparison.Ordinal) ?? false)
            {
                return new ExternalVideoData(typeName, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), default, default, null);
            }

            if (typeName?.Equals("MediaImage", System.StringComparison.Ordinal) ?? false)
            {
                return new MediaImageData(typeName, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, default, default, null, null);
            }

            if (typeName?.Equals("Model3d", System.StringComparison.Ordinal) ?? false)
            {
                return new Model3dData(typeName, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), default, default, null);
            }

            if (typeName?.Equals("Video", System.StringComparison.Ordinal) ?? false)
            {
                return new VideoData(typeName, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), default, default, null);
            }

            throw new NotSupportedException();
        }

        private String Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _iDParser.Parse(obj.Value.GetString()!)!;
        }

        private IReadOnlyList<MediaUserErrorData> Deserialize_NonNullableICreateMedia_ProductCreateMedia_MediaUserErrorsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var mediaUserErrors = new List<MediaUserErrorData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                mediaUserErrors.Add(Deserialize_NonNullableICreateMedia_ProductCreateMedia_MediaUserErrors(element));
            }

            return mediaUserErrors;
        }

        private MediaUserErrorData Deserialize_NonNullableICreateMedia_ProductCreateMedia_MediaUserErrors(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement objValue = obj.Value;
            if (objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var typeName = objValue
                .GetProperty("__typename")
                .GetString();

            if (typeName?.Equals("MediaUserError", System.StringComparison.Ordinal) ?? false)
            {
                return new MediaUserErrorData(typeName, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<String>? Deserialize_StringNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return default;
            }

            var strings = new List<String>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                strings.Add(Deserialize_NonNullableString(element));
            }

            return strings;
        }

        private IReadOnlyList<UserErrorData> Deserialize_NonNullableICreateMedia_ProductCreateMedia_UserErrorsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var userErrors = new List<UserErrorData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                userErrors.Add(Deserialize_NonNullableICreateMedia_ProductCreateMedia_UserErrors(element));
            }

            return userErrors;
        }

        private UserErrorData Deserialize_NonNullableICreateMedia_ProductCreateMedia_UserErrors(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            JsonElement objValue = obj.Value;
            if (objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var typeName = objValue
                .GetProperty("__typename")
                .GetString();

            if (typeName?.Equals("UserError", System.StringComparison.Ordinal) ?? false)
            {
                return new UserErrorData(typeName, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }

            throw new NotSupportedException();
        }
    }
}
