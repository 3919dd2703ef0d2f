/*
 * Builds the client's entity tree from the JSON data of a GetProducts response. BuildData starts
 * at the required products connection and descends one method per level. It reads the edges, then
 * each edge's product node with its id, status and metafield nodes, and then the connection's page
 * info. Scalars go through leaf-value parsers that the constructor resolves once and keeps in
 * readonly fields. Each object must carry the expected __typename, or NotSupportedException is
 * thrown. Every field except endCursor must be present and non-null, or ArgumentNullException is
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Each BuildData call reads only its JsonElement argument and the readonly parser fields, so
    /// nothing from one response carries over to the next.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductsBuilder : OperationResultBuilder<IGetProductsResult>
    {
        /// <summary>
        /// Turns the raw status string of each product into a ProductStatus value.
        /// </summary>
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus> _productStatusParser;
        private readonly ILeafValueParser<int, int> _intParser;
        /// <summary>
        /// Used only by Deserialize_String, and so only for the page info's nullable endCursor.
        /// </summary>
        private readonly ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Converts the JSON true/false of hasNextPage.
        /// </summary>
        private readonly ILeafValueParser<bool, bool> _booleanParser;
        /// <summary>
        /// Parses every value that Deserialize_NonNullableString reads. This covers the product id
        /// and also the metafield id, key and value.
        /// </summary>
        private readonly ILeafValueParser<string, string> _iDParser;

        /// <summary>
        /// Looks up each parser under its GraphQL scalar name. If the resolver returns null for any
        /// of the five names, an ArgumentException is thrown, so no builder exists with a parser
        /// missing.
        /// </summary>
        public GetProductsBuilder(
            IOperationResultDataFactory<IGetProductsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            _productStatusParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus>("ProductStatus") ?? throw new System.ArgumentException("No serializer for type `ProductStatus` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new System.ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ?? throw new System.ArgumentException("No serializer for type `Boolean` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ?? throw new System.ArgumentException("No serializer for type `ID` found.");
        }

        protected override IOperationResultDataFactory<IGetProductsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // Unlike the price list builder, products is not nullable here. A missing or null
            // "products" throws ArgumentNullException instead of giving an empty result.
            return new GetProductsResultInfo(Deserialize_NonNullableIGetProducts_Products(obj.GetPropertyOrNull("products")));
        }

        /// <summary>
        /// Two children are read: the edge list and the page info. Any failure in either propagates
        /// out of BuildData.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductConnectionData Deserialize_NonNullableIGetProducts_Products(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            // GetProperty throws KeyNotFoundException when __typename is absent, so every object
            // in the response must carry it.
            typeName = obj.Value.GetProperty("__typename").GetString();

            // The ordinal comparison is case-sensitive. A JSON null __typename makes the test
            // false and leads to the NotSupportedException below.
            if (typeName?.Equals("ProductConnection", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductConnectionData(
                    typeName,
                    Deserialize_NonNullableIGetProducts_Products_EdgesNonNullableArray(obj.GetPropertyOrNull("edges")),
                    Deserialize_NonNullableIGetProducts_Products_PageInfo(obj.GetPropertyOrNull("pageInfo")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Edges keep their response order. An empty array gives an empty list, and a value that is
        /// not an array makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductEdgeData> Deserialize_NonNullableIGetProducts_Products_EdgesNonNullableArray(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductEdgeData>();

            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                // Each element arrives as a non-null JsonElement?, so a JSON null edge fails at
                // the ValueKind check with ArgumentNullException.
                list.Add(Deserialize_NonNullableIGetProducts_Products_Edges(element));
            }

            return list;
        }

        /// <summary>
        /// Each edge holds only its node, and a cursor field is not read.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductEdgeData Deserialize_NonNullableIGetProducts_Products_Edges(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("ProductEdge", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductEdgeData(
                    typeName,
                    Deserialize_NonNullableIGetProducts_Products_Edges_Node(obj.GetPropertyOrNull("node")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The product fields are read into locals in a fixed order: id, then metafields, then
        /// status. A product missing "status" is rejected only after its id and all its metafields
        /// have already been parsed.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData Deserialize_NonNullableIGetProducts_Products_Edges_Node(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("Product", StringComparison.Ordinal) == true)
            {
                string? __typename1 = typeName;
                var id1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));

                var metafields1 =
                    Deserialize_NonNullableIGetProducts_Products_Edges_Node_Metafields(
                    obj.GetPropertyOrNull("metafields"));

                var status1 =
                    Deserialize_NonNullableProductStatus(obj.GetPropertyOrNull("status"));

                // The named arguments pass each local to its matching constructor parameter. Only
                // these four values are given.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData(__typename1, id: id1, metafields: metafields1, status: status1);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// A missing property and a JSON null both throw ArgumentNullException. Every value here
        /// goes through the ID parser.
        /// </summary>
        private string Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            return _iDParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Only the metafield nodes are read from this connection. It has no page info here, so the
        /// metafields are taken as one list.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData Deserialize_NonNullableIGetProducts_Products_Edges_Node_Metafields(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("MetafieldConnection", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData(
                    typeName,
                    Deserialize_NonNullableIGetProducts_Products_Edges_Node_Metafields_NodesNonNullableArray(obj.GetPropertyOrNull("nodes")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Metafields keep their response order. An empty array gives a product with an empty
        /// metafield list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> Deserialize_NonNullableIGetProducts_Products_Edges_Node_Metafields_NodesNonNullableArray(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData>();

            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetProducts_Products_Edges_Node_Metafields_Nodes(element));
            }

            return list;
        }

        /// <summary>
        /// Reads id, key and value, all required and all parsed by Deserialize_NonNullableString.
        /// The type and namespace arguments are left null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData Deserialize_NonNullableIGetProducts_Products_Edges_Node_Metafields_Nodes(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            // The values are read in the order id, key, value. The first missing or null one of
            // these throws ArgumentNullException.
            if (typeName?.Equals("Metafield", StringComparison.Ordinal) == true)
            {
                string? __typename1 = typeName;
                var id1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var key1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("key"));
                var value1 = Deserialize_NonNullableString(obj.GetPropertyOrNull("value"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData(
                    __typename1,
                    id: id1,
                    key: key1,
                    value: value1,
                    type: null,
                    @namespace: null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// A missing or null status throws. A string goes to the ProductStatus parser, and a
        /// non-string makes GetString throw InvalidOperationException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus Deserialize_NonNullableProductStatus(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            return _productStatusParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// hasNextPage is required, and endCursor may be missing or null. For example,
        /// {"__typename":"PageInfo","hasNextPage":true,"endCursor":"abc"} gives true and "abc".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData Deserialize_NonNullableIGetProducts_Products_PageInfo(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("PageInfo", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData(typeName, Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("hasNextPage")), Deserialize_String(obj.GetPropertyOrNull("endCursor")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// GetBoolean throws InvalidOperationException for anything other than JSON true or false,
        /// such as the string "true".
        /// </summary>
        private bool Deserialize_NonNullableBoolean(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Both a missing property and a JSON null give null. Only a present value reaches the
        /// String parser, which is why endCursor is optional while every other field is required.
        /// </summary>
        private string? Deserialize_String(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString());
        }
    }
}
