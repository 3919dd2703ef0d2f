/*
 * Builds an UpdatePriceListFixedPricesResultInfo from the JSON data of a price-list fixed-prices
 * update response. BuildData hands the priceListFixedPricesUpdate root field to the payload
 * reader, which reads four children in order: the deleted variant IDs, the price list with only
 * its id, the added prices and the required userErrors list. Each added price holds a MoneyV2
 * whose amount is parsed to decimal. The ID, String and Decimal parsers are resolved once in the
 * constructor and shared by all readers. Each object reader checks __typename against one exact
 * name and throws NotSupportedException on a mismatch, and nullable slots become null when absent
 * while required ones throw ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using System.Text.Json;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// The state builder for <see cref="UpdatePriceListFixedPrices"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdatePriceListFixedPricesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult>
    {
        /// <summary>
        /// Parsers are keyed by GraphQL scalar name; ID and String both yield .NET strings, and
        /// Decimal yields System.Decimal.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.Decimal> _decimalParser;

        /// <summary>
        /// Resolves the three parsers before any response is read. A missing registration throws
        /// ArgumentException naming the scalar, so construction fails instead of the first
        /// BuildData, and a null resultDataFactory throws ArgumentNullException.
        /// </summary>
        public UpdatePriceListFixedPricesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.Decimal>("Decimal") ?? throw new global::System.ArgumentException("No serializer for type `Decimal` found.");
        }

        /// <summary>
        /// Factory the base class uses to produce the IUpdatePriceListFixedPricesResult from
        /// BuildData's info.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdatePriceListFixedPricesResult> ResultDataFactory { get; }

        /// <summary>
        /// A missing or null priceListFixedPricesUpdate is not an error here; the result info
        /// simply carries a null payload.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdatePriceListFixedPricesResultInfo(Deserialize_IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate(obj.GetPropertyOrNull("priceListFixedPricesUpdate")));
        }

        /// <summary>
        /// The payload is optional, but once it is present it needs __typename
        /// "PriceListFixedPricesUpdatePayload", compared ordinally and case-sensitively.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListFixedPricesUpdatePayloadData? Deserialize_IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // GetProperty throws KeyNotFoundException when __typename is missing, before any child
            // field is read.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("PriceListFixedPricesUpdatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                // The four children are read left to right, so a failure in
                // deletedFixedPriceVariantIds is raised before priceList, pricesAdded or
                // userErrors are touched. Only userErrors must be present; the other three may be
                // absent or null.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListFixedPricesUpdatePayloadData(typeName, deletedFixedPriceVariantIds: Deserialize_IDNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("deletedFixedPriceVariantIds")), priceList: Deserialize_IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("priceList")), pricesAdded: Deserialize_IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAddedNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("pricesAdded")), userErrors: Deserialize_NonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrorsNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("userErrors")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Optional list of required IDs: an array of two ID strings yields two parsed strings, []
        /// yields an empty list, and a null element throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::System.String>? Deserialize_IDNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::System.String>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableID(item));
            }
            return list;
        }

        /// <summary>
        /// Optional price-list object: when it is present, its __typename must be "PriceList" and
        /// its id is mandatory.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? Deserialize_IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList(global::System.Text.Json.JsonElement? obj)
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
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// pricesAdded may be absent or null and then returns null, but each element is passed to
        /// the required-entry reader. EnumerateArray throws InvalidOperationException for a value
        /// that is not an array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData>? Deserialize_IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAddedNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded(item));
            }
            return list;
        }

        /// <summary>
        /// Required entry: a null item in pricesAdded throws ArgumentNullException, the item must
        /// be typed "PriceListPrice", and the price inside it is required too.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData Deserialize_NonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("PriceListPrice", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData(typeName, price: Deserialize_NonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("price")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Reads a required MoneyV2 object typed "MoneyV2". Only amount is selected, and it must be
        /// present and non-null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MoneyV2Data Deserialize_NonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("MoneyV2", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MoneyV2Data(typeName, amount: Deserialize_NonNullableDecimal(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("amount")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// userErrors is the one required child of the payload: absent or null throws
        /// ArgumentNullException, and [] yields an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceUserErrorData> Deserialize_NonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceUserErrorData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors(item));
            }
            return list;
        }

        /// <summary>
        /// Each entry must be typed "PriceListPriceUserError"; field may be missing or null, but
        /// message may not. Example:
        /// {"__typename":"PriceListPriceUserError","field":["prices","0","price"],"message":"m"}
        /// gives a three-element field list and message "m".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceUserErrorData Deserialize_NonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("PriceListPriceUserError", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceUserErrorData(typeName, field: Deserialize_StringNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("field")), message: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("message")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required Decimal leaf: the amount must arrive as a JSON string, because GetString throws
        /// InvalidOperationException for a JSON number. For example, "amount":"19.99" passes the
        /// text "19.99" to the Decimal parser for conversion.
        /// </summary>
        private global::System.Decimal Deserialize_NonNullableDecimal(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _decimalParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional list of required strings, used for the user-error field path: a missing or null
        /// list gives null, and a null element throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::System.String>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::System.String>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(item));
            }
            return list;
        }

        /// <summary>
        /// Required ID leaf, used for the price-list id and for each deleted variant ID. Missing or
        /// null throws ArgumentNullException before the ID parser runs.
        /// </summary>
        private global::System.String Deserialize_NonNullableID(global::System.Text.Json.JsonElement? obj)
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
        /// Required String leaf, used for user-error messages and field-path segments, with the
        /// same null checks as the ID reader.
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

            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
