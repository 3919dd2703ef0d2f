/*
 * Turns the JSON data of a GetProductReferences response into the data-layer ProductData tree,
 * which the base OperationResultBuilder then hands to ResultDataFactory. BuildData reads the
 * optional product. A product must carry a metafields connection, and that connection's nodes
 * array is read element by element into MetafieldData records. At every object level __typename is
 * checked with an ordinal comparison, and any other name throws NotSupportedException; required
 * fields that are absent or JSON null throw ArgumentNullException. Scalars pass through the ID and
 * String leaf parsers, which the constructor resolves once.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReferencesBuilder : OperationResultBuilder<IGetProductReferencesResult>
    {
        /// <summary>
        /// Leaf parser for the GraphQL ID scalar, used only for each metafield's id; the String
        /// parser below handles type, key and namespace.
        /// </summary>
        private readonly ILeafValueParser<string, string> _iDParser;

        private readonly ILeafValueParser<string, string> _stringParser;

        public GetProductReferencesBuilder(
            IOperationResultDataFactory<IGetProductReferencesResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            // Both parsers are looked up by scalar name at construction, so a resolver without an
            // ID or String serializer fails here with ArgumentException rather than during
            // parsing.
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ?? throw new System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IGetProductReferencesResult> ResultDataFactory { get; }

        /// <summary>
        /// Only the product property is read from the response data; any other top-level property
        /// is ignored.
        /// </summary>
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new GetProductReferencesResultInfo(Deserialize_IGetProductReferences_Product(obj.GetPropertyOrNull("product")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Deserialize_IGetProductReferences_Product(JsonElement? obj)
        {
            // Product is nullable, so an absent property (GetPropertyOrNull gives null) and an
            // explicit JSON null both yield a null ProductData instead of throwing.
            if (obj is null)
            {
                return null;
            }

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // GetProperty throws KeyNotFoundException when __typename is missing, so the query
            // must select it on every object; a JSON null __typename gives a null string that
            // fails the check below.
            typeName = obj.Value.GetProperty("__typename").GetString();

            // The match is exact and case-sensitive: "product" would fall through to
            // NotSupportedException.
            if (typeName?.Equals("Product", StringComparison.Ordinal) == true)
            {
                string? __typename1 = typeName;
                var metafields = Deserialize_NonNullableIGetProductReferences_Product_Metafields(obj.GetPropertyOrNull("metafields"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData(__typename1, metafields: metafields);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Unlike the product, the metafields connection is required: if it is absent or null,
        /// ArgumentNullException is thrown and the whole result is aborted.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData Deserialize_NonNullableIGetProductReferences_Product_Metafields(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("MetafieldConnection", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData(
                    typeName,
                    Deserialize_NonNullableIGetProductReferences_Product_Metafields_NodesNonNullableArray(obj.GetPropertyOrNull("nodes")));
            }

            throw new System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> Deserialize_NonNullableIGetProductReferences_Product_Metafields_NodesNonNullableArray(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            // EnumerateArray throws InvalidOperationException if nodes is not a JSON array; an
            // empty array gives an empty list, and element order is kept.
            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData>();

            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetProductReferences_Product_Metafields_Nodes(element));
            }

            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData Deserialize_NonNullableIGetProductReferences_Product_Metafields_Nodes(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("Metafield", StringComparison.Ordinal) == true)
            {
                // Only id, type, key and namespace are read from the node; this builder always
                // passes value as null, so callers get no metafield value from this operation.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData(
                    typeName,
                    Deserialize_NonNullableID(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("type")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("key")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("namespace")),
                    value: null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// GetString throws InvalidOperationException for a non-string JSON value such as a number,
        /// so a numeric key fails rather than being converted.
        /// </summary>
        private string Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private string Deserialize_NonNullableID(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            return _iDParser.Parse(obj.Value.GetString()!);
        }
    }
}
