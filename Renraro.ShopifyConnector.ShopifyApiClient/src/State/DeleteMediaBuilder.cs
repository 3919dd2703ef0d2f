using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Json.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteMediaBuilder
        : OperationResultBuilder<IDeleteMediaResult>
    {
        public DeleteMediaBuilder(
            IOperationResultDataFactory<IDeleteMediaResult> resultDataFactory
            , ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IDeleteMediaResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new DeleteMediaResultInfo(Deserialize_IDeleteMedia_ProductDeleteMedia(obj.GetPropertyOrNull("productDeleteMedia")));
        }

        private ProductDeleteMediaPayloadData? Deserialize_IDeleteMedia_ProductDeleteMedia(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            string? typeName;
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("ProductDeleteMediaPayload", StringComparison.Ordinal) == true)
            {
                return new ProductDeleteMediaPayloadData(
                    typeName,
                    Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("deletedMediaIds")),
                    Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("deletedProductImageIds")),
                    Deserialize_NonNullableIDeleteMedia_ProductDeleteMedia_MediaUserErrorsNonNullableArray(obj.GetPropertyOrNull("mediaUserErrors")),
                    Deserialize_NonNullableIDeleteMedia_ProductDeleteMedia_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }
            throw new NotSupportedException();
        }

        private IReadOnlyList<string>? Deserialize_StringNonNullableArray(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            var tmp = new List<string>();
            foreach (var item in obj.Value.EnumerateArray())
            {
                tmp.Add(Deserialize_NonNullableString(item));
            }
            return tmp;
        }

        private string Deserialize_NonNullableString(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString());
        }

        private IReadOnlyList<MediaUserErrorData> Deserialize_NonNullableIDeleteMedia_ProductDeleteMedia_MediaUserErrorsNonNullableArray(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            var tmp = new List<MediaUserErrorData>();
            foreach (var item in obj.Value.EnumerateArray())
            {
                tmp.Add(Deserialize_NonNullableIDeleteMedia_ProductDeleteMedia_MediaUserErrors(item));
            }
            return tmp;
        }

        private MediaUserErrorData Deserialize_NonNullableIDeleteMedia_ProductDeleteMedia_MediaUserErrors(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }
            string? typeName;
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("MediaUserError", StringComparison.Ordinal) == true)
            {
                return new MediaUserErrorData(
                    typeName,
                    Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }
            throw new NotSupportedException();
        }

        private IReadOnlyList<UserErrorData> Deserialize_NonNullableIDeleteMedia_ProductDeleteMedia_UserErrorsNonNullableArray(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            var tmp = new List<UserErrorData>();
            foreach (var item in obj.Value.EnumerateArray())
            {
                tmp.Add(Deserialize_NonNullableIDeleteMedia_ProductDeleteMedia_UserErrors(item));
            }
            return tmp;
        }

        private UserErrorData Deserialize_NonNullableIDeleteMedia_ProductDeleteMedia_UserErrors(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }
            string? typeName;
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            typeName = obj.Value.GetProperty("__typename").GetString();
            if (typeName?.Equals("UserError", StringComparison.Ordinal) == true)
            {
                return new UserErrorData(
                    typeName,
                    Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }
            throw new NotSupportedException();
        }

        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, string> _stringParser;
    }
}
