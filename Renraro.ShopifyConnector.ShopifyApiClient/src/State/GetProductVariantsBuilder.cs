using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetProductVariantsBuilder
        : OperationResultBuilder<IGetProductVariantsResult>
    {
        private readonly ILeafValueParser<System.String, System.String> _iDParser;
        private readonly ILeafValueParser<System.Int32, System.Int32> _intParser;
        private readonly ILeafValueParser<System.String, System.String> _stringParser;
        private readonly ILeafValueParser<System.Boolean, System.Boolean> _booleanParser;

        public GetProductVariantsBuilder(
            IOperationResultDataFactory<IGetProductVariantsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<System.String, System.String>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
            _intParser = serializerResolver.GetLeafValueParser<System.Int32, System.Int32>("Int") ??
                throw new ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<System.String, System.String>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<System.Boolean, System.Boolean>("Boolean") ??
                throw new ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<IGetProductVariantsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new GetProductVariantsResultInfo(Deserialize_IGetProductVariants_Product(obj.GetPropertyOrNull("product")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Deserialize_IGetProductVariants_Product(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("Product", System.StringComparison.Ordinal) ?? false)
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantConnectionData product_Variants = Deserialize_NonNullableIGetProductVariants_Product_Variants(obj.GetPropertyOrNull("variants"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData(
                    typeName,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    default(System.DateTimeOffset?),
                    null,
                    null,
                    null,
                    default(ProductStatus?),
                    product_Variants,
                    null,
                    null,
                    null);
            }

            throw new System.NotSupportedException();
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantConnectionData Deserialize_NonNullableIGetProductVariants_Product_Variants(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("ProductVariantConnection", System.StringComparison.Ordinal) ?? false)
            {
                IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData> productVariantConnection_Nodes = Deserialize_NonNullableIGetProductVariants_Product_Variants_NodesNonNullableArray(obj.GetPropertyOrNull("nodes"));
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData productVariantConnection_PageInfo = Deserialize_NonNullableIGetProductVariants_Product_Variants_PageInfo(obj.GetPropertyOrNull("pageInfo"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantConnectionData(
                    typeName,
                    productVariantConnection_Nodes,
                    productVariantConnection_PageInfo);
            }

            throw new System.NotSupportedException();
        }

        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData> Deserialize_NonNullableIGetProductVariants_Product_Variants_NodesNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData> list2 = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>();

            foreach (JsonElement element in ((JsonElement)obj).EnumerateArray())
            {
                list2.Add(Deserialize_NonNullableIGetProductVariants_Product_Variants_Nodes(element));
            }

            return list2;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData Deserialize_NonNullableIGetProductVariants_Product_Variants_Nodes(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("ProductVariant", System.StringComparison.Ordinal) ?? false)
            {
                System.String productVariant_Id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData productVariant_Metafields = Deserialize_NonNullableIGetProductVariants_Product_Variants_Nodes_Metafields(obj.GetPropertyOrNull("metafields"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData(
                    typeName,
                    productVariant_Id,
                    null,
                    null,
                    productVariant_Metafields);
            }

            throw new System.NotSupportedException();
        }

        private System.String Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _iDParser.Parse(((System.Text.Json.JsonElement)obj).GetString()!)!;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData Deserialize_NonNullableIGetProductVariants_Product_Variants_Nodes_Metafields(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("MetafieldConnection", System.StringComparison.Ordinal) ?? false)
            {
                IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> metafieldConnection_Nodes = Deserialize_NonNullableIGetProductVariants_Product_Variants_Nodes_Metafields_NodesNonNullableArray(obj.GetPropertyOrNull("nodes"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData(
                    typeName,
                    metafieldConnection_Nodes);
            }

            throw new System.NotSupportedException();
        }

        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> Deserialize_NonNullableIGetProductVariants_Product_Variants_Nodes_Metafields_NodesNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> list2 = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData>();

            foreach (JsonElement element in ((JsonElement)obj).EnumerateArray())
            {
                list2.Add(Deserialize_NonNullableIGetProductVariants_Product_Variants_Nodes_Metafields_Nodes(element));
            }

            return list2;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData Deserialize_NonNullableIGetProductVariants_Product_Variants_Nodes_Metafields_Nodes(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName1 = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName1?.Equals("Metafield", System.StringComparison.Ordinal) ?? false)
            {
                System.String metafield_Id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                System.String metafield_Type = Deserialize_NonNullableString(obj.GetPropertyOrNull("type"));
                System.String metafield_Key = Deserialize_NonNullableString(obj.GetPropertyOrNull("key"));
                System.String metafield_Namespace = Deserialize_NonNullableString(obj.GetPropertyOrNull("namespace"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData(
                    typeName1,
                    metafield_Id,
                    metafield_Type,
                    metafield_Key,
                    metafield_Namespace,
                    null,
                    null);
            }

            throw new System.NotSupportedException();
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData Deserialize_NonNullableIGetProductVariants_Product_Variants_PageInfo(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("PageInfo", System.StringComparison.Ordinal) ?? false)
            {
                System.Boolean pageInfo_HasNextPage = Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("hasNextPage"));
                System.String? pageInfo_EndCursor = Deserialize_String(obj.GetPropertyOrNull("endCursor"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData(
                    typeName,
                    pageInfo_HasNextPage,
                    pageInfo_EndCursor);
            }

            throw new System.NotSupportedException();
        }

        private System.Boolean Deserialize_NonNullableBoolean(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _booleanParser.Parse(((System.Text.Json.JsonElement)obj).GetBoolean());
        }

        private System.String? Deserialize_String(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(((System.Text.Json.JsonElement)obj).GetString()!)!;
        }
    }
}
