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
    public class DeleteOptionsBuilder
        : OperationResultBuilder<IDeleteOptionsResult>
    {
        public DeleteOptionsBuilder(
            IOperationResultDataFactory<IDeleteOptionsResult> resultDataFactory
            , ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _productOptionDeleteStrategyParser = serializerResolver.GetLeafValueParser<string, ProductOptionDeleteStrategy>("ProductOptionDeleteStrategy") ??
                throw new ArgumentException("No serializer for type `ProductOptionDeleteStrategy` found.");
            _productOptionsDeleteUserErrorCodeParser = serializerResolver.GetLeafValueParser<string, ProductOptionsDeleteUserErrorCode>("ProductOptionsDeleteUserErrorCode") ??
                throw new ArgumentException("No serializer for type `ProductOptionsDeleteUserErrorCode` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IDeleteOptionsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new DeleteOptionsResultInfo(Deserialize_IDeleteOptions_ProductOptionsDelete(obj.GetPropertyOrNull("productOptionsDelete")));
        }

        private ProductOptionsDeletePayloadData? Deserialize_IDeleteOptions_ProductOptionsDelete(JsonElement? obj)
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
            if (typeName?.Equals("ProductOptionsDeletePayload", StringComparison.Ordinal) == true)
            {
                return new ProductOptionsDeletePayloadData(
                    typeName,
                    Deserialize_NonNullableIDeleteOptions_ProductOptionsDelete_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }
            throw new NotSupportedException();
        }

        private IReadOnlyList<ProductOptionsDeleteUserErrorData> Deserialize_NonNullableIDeleteOptions_ProductOptionsDelete_UserErrorsNonNullableArray(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            var tmp = new List<ProductOptionsDeleteUserErrorData>();
            foreach (var item in obj.Value.EnumerateArray())
            {
                tmp.Add(Deserialize_NonNullableIDeleteOptions_ProductOptionsDelete_UserErrors(item));
            }
            return tmp;
        }

        private ProductOptionsDeleteUserErrorData Deserialize_NonNullableIDeleteOptions_ProductOptionsDelete_UserErrors(JsonElement? obj)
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
            if (typeName?.Equals("ProductOptionsDeleteUserError", StringComparison.Ordinal) == true)
            {
                return new ProductOptionsDeleteUserErrorData(
                    typeName,
                    Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("message")),
                    Deserialize_ProductOptionsDeleteUserErrorCode(obj.GetPropertyOrNull("code")));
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

        private ProductOptionsDeleteUserErrorCode? Deserialize_ProductOptionsDeleteUserErrorCode(JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }
            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            return _productOptionsDeleteUserErrorCodeParser.Parse(obj.Value.GetString());
        }

        private readonly ILeafValueParser<string, ProductOptionDeleteStrategy> _productOptionDeleteStrategyParser;
        private readonly ILeafValueParser<string, ProductOptionsDeleteUserErrorCode> _productOptionsDeleteUserErrorCodeParser;
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, string> _stringParser;
    }
}
