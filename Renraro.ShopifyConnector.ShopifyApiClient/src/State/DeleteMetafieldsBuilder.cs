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
    public class DeleteMetafieldsBuilder
        : OperationResultBuilder<IDeleteMetafieldsResult>
    {
        public DeleteMetafieldsBuilder(
            IOperationResultDataFactory<IDeleteMetafieldsResult> resultDataFactory
            , ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IDeleteMetafieldsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new DeleteMetafieldsResultInfo(Deserialize_IDeleteMetafields_MetafieldsDelete(obj.GetPropertyOrNull("metafieldsDelete")));
        }

        private MetafieldsDeletePayloadData? Deserialize_IDeleteMetafields_MetafieldsDelete(JsonElement? obj)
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
            if (typeName?.Equals("MetafieldsDeletePayload", StringComparison.Ordinal) == true)
            {
                return new MetafieldsDeletePayloadData(
                    typeName,
                    Deserialize_NonNullableIDeleteMetafields_MetafieldsDelete_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }
            throw new NotSupportedException();
        }

        private IReadOnlyList<UserErrorData> Deserialize_NonNullableIDeleteMetafields_MetafieldsDelete_UserErrorsNonNullableArray(JsonElement? obj)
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
                tmp.Add(Deserialize_NonNullableIDeleteMetafields_MetafieldsDelete_UserErrors(item));
            }
            return tmp;
        }

        private UserErrorData Deserialize_NonNullableIDeleteMetafields_MetafieldsDelete_UserErrors(JsonElement? obj)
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

        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, string> _stringParser;
    }
}
