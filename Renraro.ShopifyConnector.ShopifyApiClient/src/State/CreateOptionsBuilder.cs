using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateOptionsBuilder
        : global::StrawberryShake.OperationResultBuilder<ICreateOptionsResult>
    {
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode> _productOptionsCreateUserErrorCodeParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::System.String> _iDParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::System.String> _stringParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.Int32, global::System.Int32> _intParser;
        public CreateOptionsBuilder(StrawberryShake.IOperationResultDataFactory<ICreateOptionsResult> resultDataFactory, StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
                _productOptionsCreateUserErrorCodeParser = serializerResolver.GetLeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode>("ProductOptionsCreateUserErrorCode") ?? throw new ArgumentException("No serializer for type `ProductOptionsCreateUserErrorCode` found.");
                _iDParser = serializerResolver.GetLeafValueParser<System.String, global::System.String>("ID") ?? throw new ArgumentException("No serializer for type `ID` found.");
                _stringParser = serializerResolver.GetLeafValueParser<System.String, global::System.String>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
                _intParser = serializerResolver.GetLeafValueParser<System.Int32, global::System.Int32>("Int") ?? throw new ArgumentException("No serializer for type `Int` found.");
        }
        protected override StrawberryShake.IOperationResultDataFactory<ICreateOptionsResult> ResultDataFactory { get; }

        protected override StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new CreateOptionsResultInfo(Deserialize_ICreateOptions_ProductOptionsCreate(obj.GetPropertyOrNull("productOptionsCreate")));
        }

        private ProductOptionsCreatePayloadData? Deserialize_ICreateOptions_ProductOptionsCreate(JsonElement? obj)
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

            if (typeName?.Equals("ProductOptionsCreatePayload", System.StringComparison.Ordinal) ?? false)
            {
                return new ProductOptionsCreatePayloadData(typeName, Deserialize_ICreateOptions_ProductOptionsCreate_Product(obj.GetPropertyOrNull("product")), Deserialize_NonNullableICreateOptions_ProductOptionsCreate_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }

            throw new NotSupportedException();
        }

        private ProductData? Deserialize_ICreateOptions_ProductOptionsCreate_Product(JsonElement? obj)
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

            if (typeName?.Equals("Product", System.StringComparison.Ordinal) ?? false)
            {
                return new ProductData(typeName, Deserialize_NonNullableICreateOptions_ProductOptionsCreate_Product_OptionsNonNullableArray(obj.GetPropertyOrNull("options")), null, null, null, null, null, null, default, null, null, null, default(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus?), null, null, null, null);
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<ProductOptionData> Deserialize_NonNullableICreateOptions_ProductOptionsCreate_Product_OptionsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var productOptions = new List<ProductOptionData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                productOptions.Add(Deserialize_NonNullableICreateOptions_ProductOptionsCreate_Product_Options(element));
            }

            return productOptions;
        }

        private ProductOptionData Deserialize_NonNullableICreateOptions_ProductOptionsCreate_Product_Options(JsonElement? obj)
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

            if (typeName?.Equals("ProductOption", System.StringComparison.Ordinal) ?? false)
            {
                return new ProductOptionData(typeName, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableString(obj.GetPropertyOrNull("name")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("position")), null);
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

        private Int32 Deserialize_NonNullableInt32(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _intParser.Parse(obj.Value.GetInt32())!;
        }

        private IReadOnlyList<ProductOptionsCreateUserErrorData> Deserialize_NonNullableICreateOptions_ProductOptionsCreate_UserErrorsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var userErrors = new List<ProductOptionsCreateUserErrorData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                userErrors.Add(Deserialize_NonNullableICreateOptions_ProductOptionsCreate_UserErrors(element));
            }

            return userErrors;
        }

        private ProductOptionsCreateUserErrorData Deserialize_NonNullableICreateOptions_ProductOptionsCreate_UserErrors(JsonElement? obj)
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

            if (typeName?.Equals("ProductOptionsCreateUserError", System.StringComparison.Ordinal) ?? false)
            {
                return new ProductOptionsCreateUserErrorData(typeName, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")), Deserialize_ProductOptionsCreateUserErrorCode(obj.GetPropertyOrNull("code")));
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

        private ProductOptionsCreateUserErrorCode? Deserialize_ProductOptionsCreateUserErrorCode(JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return default;
            }

            return _productOptionsCreateUserErrorCodeParser.Parse(obj.Value.GetString()!);
        }
    }
}
