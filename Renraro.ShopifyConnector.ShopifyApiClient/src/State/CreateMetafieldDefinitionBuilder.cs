using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMetafieldDefinitionBuilder
        : global::StrawberryShake.OperationResultBuilder<ICreateMetafieldDefinitionResult>
    {
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType> _metafieldOwnerTypeParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput> _metafieldAdminAccessInputParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput> _metafieldStorefrontAccessInputParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput> _metafieldCustomerAccountAccessInputParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::System.String> _stringParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.Boolean, global::System.Boolean> _booleanParser;
            private readonly StrawberryShake.Serialization.ILeafValueParser<System.String, global::System.String> _iDParser;
        public CreateMetafieldDefinitionBuilder(StrawberryShake.IOperationResultDataFactory<ICreateMetafieldDefinitionResult> resultDataFactory, StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
                _metafieldOwnerTypeParser = serializerResolver.GetLeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType>("MetafieldOwnerType") ?? throw new ArgumentException("No serializer for type `MetafieldOwnerType` found.");
                _metafieldAdminAccessInputParser = serializerResolver.GetLeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput>("MetafieldAdminAccessInput") ?? throw new ArgumentException("No serializer for type `MetafieldAdminAccessInput` found.");
                _metafieldStorefrontAccessInputParser = serializerResolver.GetLeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput>("MetafieldStorefrontAccessInput") ?? throw new ArgumentException("No serializer for type `MetafieldStorefrontAccessInput` found.");
                _metafieldCustomerAccountAccessInputParser = serializerResolver.GetLeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput>("MetafieldCustomerAccountAccessInput") ?? throw new ArgumentException("No serializer for type `MetafieldCustomerAccountAccessInput` found.");
                _stringParser = serializerResolver.GetLeafValueParser<System.String, global::System.String>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
                _booleanParser = serializerResolver.GetLeafValueParser<System.Boolean, global::System.Boolean>("Boolean") ?? throw new ArgumentException("No serializer for type `Boolean` found.");
                _iDParser = serializerResolver.GetLeafValueParser<System.String, global::System.String>("ID") ?? throw new ArgumentException("No serializer for type `ID` found.");
        }
        protected override StrawberryShake.IOperationResultDataFactory<ICreateMetafieldDefinitionResult> ResultDataFactory { get; }

        protected override StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new CreateMetafieldDefinitionResultInfo(Deserialize_ICreateMetafieldDefinition_MetafieldDefinitionCreate(obj.GetPropertyOrNull("metafieldDefinitionCreate")));
        }

        private MetafieldDefinitionCreatePayloadData? Deserialize_ICreateMetafieldDefinition_MetafieldDefinitionCreate(JsonElement? obj)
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

            if (typeName?.Equals("MetafieldDefinitionCreatePayload", System.StringComparison.Ordinal) ?? false)
            {
                return new MetafieldDefinitionCreatePayloadData(typeName, Deserialize_ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition(obj.GetPropertyOrNull("createdDefinition")), Deserialize_NonNullableICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }

            throw new NotSupportedException();
        }

        private MetafieldDefinitionData? Deserialize_ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition(JsonElement? obj)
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

            if (typeName?.Equals("MetafieldDefinition", System.StringComparison.Ordinal) ?? false)
            {
                return new MetafieldDefinitionData(typeName, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, default, default, default);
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

        private IReadOnlyList<MetafieldDefinitionCreateUserErrorData> Deserialize_NonNullableICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrorsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var userErrors = new List<MetafieldDefinitionCreateUserErrorData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                userErrors.Add(Deserialize_NonNullableICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors(element));
            }

            return userErrors;
        }

        private MetafieldDefinitionCreateUserErrorData Deserialize_NonNullableICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors(JsonElement? obj)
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

            if (typeName?.Equals("MetafieldDefinitionCreateUserError", System.StringComparison.Ordinal) ?? false)
            {
                return new MetafieldDefinitionCreateUserErrorData(typeName, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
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
    }
}
