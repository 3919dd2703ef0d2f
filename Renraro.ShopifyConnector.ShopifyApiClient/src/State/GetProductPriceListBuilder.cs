/*
 * Builds the client's entity tree from the JSON data of a GetProductPriceList response. BuildData
 * starts at the nullable priceList property and passes each nested object to its own Deserialize_
 * method, which checks for a missing or JSON-null value, confirms __typename and builds the
 * matching data record. The chain runs from price list to price connection, then to each price
 * node with its variant id, and to page info. Scalars go through leaf-value parsers that the
 * constructor resolves once and keeps in readonly fields. Only priceList and endCursor may be
 * missing or null; any other missing field throws ArgumentNullException, and an unexpected
 * __typename throws NotSupportedException.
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
    public class GetProductPriceListBuilder : OperationResultBuilder<IGetProductPriceListResult>
    {
        /// <summary>
        /// Turns the raw currency string of the price list into a CurrencyCode value.
        /// </summary>
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode> _currencyCodeParser;
        /// <summary>
        /// Parses every value that Deserialize_NonNullableString reads, which here are the price
        /// list id and the variant id.
        /// </summary>
        private readonly ILeafValueParser<string, string> _iDParser;
        /// <summary>
        /// Used only by Deserialize_String, and so only for the page info's nullable endCursor.
        /// </summary>
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<int, int> _intParser;
        /// <summary>
        /// Converts the JSON true/false of hasNextPage.
        /// </summary>
        private readonly ILeafValueParser<bool, bool> _booleanParser;

        /// <summary>
        /// Looks up each parser under its GraphQL scalar name, such as "CurrencyCode" or "ID". If
        /// the resolver returns null for any of the five names, an ArgumentException is thrown, so
        /// no builder exists with a parser missing.
        /// </summary>
        public GetProductPriceListBuilder(
            IOperationResultDataFactory<IGetProductPriceListResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            _currencyCodeParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode>("CurrencyCode") ?? throw new System.ArgumentException("No serializer for type `CurrencyCode` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ?? throw new System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new System.ArgumentException("No serializer for type `Int` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ?? throw new System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<IGetProductPriceListResult> ResultDataFactory { get; }

        /// <summary>
        /// Only the priceList property is read from the data object, and the result is wrapped in
        /// GetProductPriceListResultInfo. A null price list is passed through unchanged.
        /// </summary>
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new GetProductPriceListResultInfo(Deserialize_IGetProductPriceList_PriceList(obj.GetPropertyOrNull("priceList")));
        }

        /// <summary>
        /// This is the one nullable object in the chain. A missing "priceList" property (obj is
        /// null) and "priceList": null both give null instead of an exception.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? Deserialize_IGetProductPriceList_PriceList(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // GetProperty throws KeyNotFoundException when __typename is absent, so the query's
            // data must always carry it.
            typeName = obj.Value.GetProperty("__typename").GetString();

            // The comparison is ordinal and case-sensitive, so "pricelist" does not match. A JSON
            // null __typename gives a null typeName, the test is false, and execution falls
            // through to the NotSupportedException.
            if (typeName?.Equals("PriceList", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData(
                    typeName,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    Deserialize_NonNullableCurrencyCode(obj.GetPropertyOrNull("currency")),
                    Deserialize_NonNullableIGetProductPriceList_PriceList_Prices(obj.GetPropertyOrNull("prices")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// A missing property and a JSON null both throw ArgumentNullException with no parameter
        /// name. Every value here goes through the ID parser.
        /// </summary>
        private string Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            return _iDParser.Parse(obj.Value.GetString());
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode Deserialize_NonNullableCurrencyCode(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            // GetString throws InvalidOperationException if "currency" is a number or an object
            // instead of a string.
            return _currencyCodeParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Unlike priceList, the prices connection is required. A null here fails the whole
        /// response instead of giving an empty price list.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceConnectionData Deserialize_NonNullableIGetProductPriceList_PriceList_Prices(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("PriceListPriceConnection", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceConnectionData(
                    typeName,
                    Deserialize_NonNullableIGetProductPriceList_PriceList_Prices_NodesNonNullableArray(obj.GetPropertyOrNull("nodes")),
                    Deserialize_NonNullableIGetProductPriceList_PriceList_Prices_PageInfo(obj.GetPropertyOrNull("pageInfo")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Element order is kept. An empty array gives an empty list, and a value that is not an
        /// array makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData> Deserialize_NonNullableIGetProductPriceList_PriceList_Prices_NodesNonNullableArray(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData>();

            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                // Each element is wrapped in a non-null JsonElement?, so a JSON null entry in
                // nodes reaches the ValueKind check and throws ArgumentNullException.
                list.Add(Deserialize_NonNullableIGetProductPriceList_PriceList_Prices_Nodes(element));
            }

            return list;
        }

        /// <summary>
        /// Only the variant is read from each price node. The last constructor argument is left
        /// null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData Deserialize_NonNullableIGetProductPriceList_PriceList_Prices_Nodes(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("PriceListPrice", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData(
                    typeName,
                    Deserialize_NonNullableIGetProductPriceList_PriceList_Prices_Nodes_Variant(obj.GetPropertyOrNull("variant")),
                    null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// From the variant, only id is read; its remaining three constructor arguments are left
        /// null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData Deserialize_NonNullableIGetProductPriceList_PriceList_Prices_Nodes_Variant(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("ProductVariant", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData(
                    typeName,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                    null,
                    null,
                    null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// hasNextPage is required, and endCursor may be missing or null. For example,
        /// {"__typename":"PageInfo","hasNextPage":false,"endCursor":null} gives a PageInfoData with
        /// false and a null cursor.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData Deserialize_NonNullableIGetProductPriceList_PriceList_Prices_PageInfo(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            string? typeName = default!;

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("PageInfo", StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData(
                    typeName,
                    Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("hasNextPage")),
                    Deserialize_String(obj.GetPropertyOrNull("endCursor")));
            }

            throw new System.NotSupportedException();
        }

        private bool Deserialize_NonNullableBoolean(JsonElement? obj)
        {
            if (obj is null) {throw new ArgumentNullException();}

            if (obj.Value.ValueKind == JsonValueKind.Null) {throw new ArgumentNullException();}

            // GetBoolean throws InvalidOperationException for anything other than JSON true or
            // false, such as the string "true".
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// This is the lenient counterpart of Deserialize_NonNullableString. Absent and null both
        /// become null, and any other value goes through the String parser.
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
