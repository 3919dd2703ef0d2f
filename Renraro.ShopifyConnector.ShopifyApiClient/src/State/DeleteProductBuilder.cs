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
    public class DeleteProductBuilder
        : OperationResultBuilder<IDeleteProductResult>
    {
        public DeleteProductBuilder(
            IOperationResultDataFactory<IDeleteProductResult> resultDataFactory
            , ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IDeleteProductResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new DeleteProductResultInfo(Deserialize_IDeleteProduct_ProductDelete(obj.GetPropertyOrNull("productDelete")));
        }

        private ProductDeletePayloadData? Deserialize_IDeleteProduct_ProductDelete(JsonElement? obj)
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
            if (typeName?.Equals("ProductDeletePayload", StringComparison.Ordinal) == true)
            {
                return new ProductDeletePayloadData(
                    typeName,
                    Deserialize_String(obj.GetPropertyOrNull("deletedProductId")),
                    Deserialize_NonNullableIDeleteProduct_ProductDelete_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }
            throw new NotSupportedException();
        }

        private string? Deserialize_String(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            return _iDParser.Parse(obj.Value.GetString());
        }

        private IReadOnlyList<UserErrorData> Deserialize_NonNullableIDeleteProduct_ProductDelete_UserErrorsNonNullableArray(JsonElement? obj)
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
                tmp.Add(Deserialize_NonNullableIDeleteProduct_ProductDelete_UserErrors(item));
            }
            return tmp;
        }

        private UserErrorData Deserialize_NonNullableIDeleteProduct_ProductDelete_UserErrors(JsonElement? obj)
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
