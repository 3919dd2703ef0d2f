/*
 * Turns the JSON data of a market price lists response into state records. BuildData reads the
 * top-level catalogs connection and passes it down a chain of private Deserialize methods, one for
 * each level of the response shape. Each level checks that its element is present, reads
 * __typename and picks the record type by an ordinal match, so an unknown type name raises
 * NotSupportedException. Required fields throw ArgumentNullException when they are absent or JSON
 * null, while the optional priceList and endCursor yield null instead. Leaf strings and booleans
 * pass through scalar parsers that the constructor resolves before any parsing can run.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using System.Text.Json;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// The state builder for <see cref="GetMarketPriceLists"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceListsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
        /// <summary>
        /// Parser for the String scalar, applied to the optional endCursor.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Parser for the Boolean scalar, applied to hasNextPage.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
        /// <summary>
        /// Parser for the ID scalar. Deserialize_NonNullableString sends every required string
        /// through it, the catalog title as well as the ids.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;

        /// <summary>
        /// Each scalar parser is looked up by its GraphQL type name. If the resolver lacks any of
        /// Int, String, Boolean or ID, construction fails with an ArgumentException naming that
        /// type. A null data factory fails with ArgumentNullException.
        /// </summary>
        public GetMarketPriceListsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
        }

        /// <summary>
        /// Handed to the base builder through this override and assigned only in the constructor.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult> ResultDataFactory { get; }

        /// <summary>
        /// Only the catalogs property of the data object is read. Its deserializer rejects absence,
        /// so a response without catalogs throws rather than producing an empty result.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetMarketPriceListsResultInfo(Deserialize_NonNullableIGetMarketPriceLists_Catalogs(obj.GetPropertyOrNull("catalogs")));
        }

        /// <summary>
        /// The connection is required, so both a missing property (a null JsonElement?) and an
        /// explicit JSON null are rejected.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogConnectionData Deserialize_NonNullableIGetMarketPriceLists_Catalogs(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetProperty throws KeyNotFoundException when __typename is not in the element, so
            // the query must select it at this level.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            // The match is ordinal and case-sensitive, so a name such as catalogConnection falls
            // through to the NotSupportedException below. A null typename becomes false through
            // the ?? operator.
            if (typeName?.Equals("CatalogConnection", global::System.StringComparison.Ordinal) ?? false)
            {
                // Constructor arguments are evaluated left to right, so the edges are deserialized
                // before pageInfo, and a bad edge throws before pageInfo is examined.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogConnectionData(typeName, Deserialize_NonNullableIGetMarketPriceLists_Catalogs_EdgesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("edges")), Deserialize_NonNullableIGetMarketPriceLists_Catalogs_PageInfo(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("pageInfo")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Builds a new list in JSON array order. An empty array gives an empty list, and a
        /// non-array value makes EnumerateArray throw InvalidOperationException. A single failing
        /// edge aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogEdgeData> Deserialize_NonNullableIGetMarketPriceLists_Catalogs_EdgesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogEdgeData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // Each element is passed as a JsonElement?, so a JSON null inside the array
                // reaches the null check in the edge deserializer and throws.
                list.Add(Deserialize_NonNullableIGetMarketPriceLists_Catalogs_Edges(item));
            }
            return list;
        }

        /// <summary>
        /// Edge wrapper holding one required node. The typename must be exactly CatalogEdge.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogEdgeData Deserialize_NonNullableIGetMarketPriceLists_Catalogs_Edges(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("CatalogEdge", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogEdgeData(typeName, Deserialize_NonNullableICatalogData(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("node")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The three catalog kinds share the same id, title and priceList fields, and the typename
        /// alone decides which record class is built. Checks run in the order AppCatalog,
        /// CompanyLocationCatalog, MarketCatalog. Any other name, including a null typename, throws
        /// NotSupportedException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData Deserialize_NonNullableICatalogData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("AppCatalog", global::System.StringComparison.Ordinal) ?? false)
            {
                // The id and title are required and priceList is optional. For example,
                // {"__typename":"AppCatalog","id":"a","title":"t","priceList":null} yields
                // AppCatalogData with a null price list.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.AppCatalogData(typeName, Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("title")), Deserialize_IGetMarketPriceLists_Catalogs_Edges_Node_PriceList(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("priceList")));
            }

            if (typeName?.Equals("CompanyLocationCatalog", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CompanyLocationCatalogData(typeName, Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("title")), Deserialize_IGetMarketPriceLists_Catalogs_Edges_Node_PriceList(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("priceList")));
            }

            if (typeName?.Equals("MarketCatalog", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MarketCatalogData(typeName, Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("title")), Deserialize_IGetMarketPriceLists_Catalogs_Edges_Node_PriceList(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("priceList")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This is a required string leaf whose raw JSON string goes through the ID parser.
        /// GetString throws InvalidOperationException for a number or any other non-string kind.
        /// The null-forgiving operator matches the JSON null check just above.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _iDParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// The price list is optional: a missing or null priceList returns null instead of
        /// throwing, unlike the required fields.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? Deserialize_IGetMarketPriceLists_Catalogs_Edges_Node_PriceList(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("PriceList", global::System.StringComparison.Ordinal) ?? false)
            {
                // Only the id is taken from the response. The currency slot gets default and the
                // last argument gets null, so a PriceListData built here carries no currency.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData(typeName, Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), default(global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode?), null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Page info is required. hasNextPage must be present, while endCursor may be absent or
        /// null, as in {"hasNextPage":false,"endCursor":null}.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData Deserialize_NonNullableIGetMarketPriceLists_Catalogs_PageInfo(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("PageInfo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData(typeName, Deserialize_NonNullableBoolean(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("hasNextPage")), Deserialize_String(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("endCursor")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// GetBoolean throws InvalidOperationException for anything other than JSON true or false,
        /// including the string "true".
        /// </summary>
        private global::System.Boolean Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Absent and JSON null both map to null here, so callers cannot tell the two cases apart.
        /// </summary>
        private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
