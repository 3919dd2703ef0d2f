/*
 * Turns the JSON data of an inventory-item-update mutation response into data records. BuildData
 * reads inventoryItemUpdate and passes it through private Deserialize methods for the payload, the
 * inventory item and its user errors. Object levels accept only their exact __typename, optional
 * levels return null on a missing or JSON-null value, and required ones throw
 * ArgumentNullException. The leaf parsers are resolved once in the constructor and reused for
 * every response.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItemBuilder
        : global::StrawberryShake.OperationResultBuilder<IUpdateInventoryItemResult>
    {
        /// <summary>
        /// Each parser is resolved by schema type name in the constructor and never reassigned
        /// afterwards.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, WeightUnit> _weightUnitParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, decimal> _decimalParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<double, double> _floatParser;

        /// <summary>
        /// Construction fails with ArgumentNullException for a null factory. It fails with
        /// ArgumentException naming the first of the seven type names (CountryCode, WeightUnit, ID,
        /// String, Decimal, Boolean, Float) that the resolver returns null for.
        /// </summary>
        public UpdateInventoryItemBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IUpdateInventoryItemResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _countryCodeParser = serializerResolver.GetLeafValueParser<string, CountryCode>("CountryCode") ??
                throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _weightUnitParser = serializerResolver.GetLeafValueParser<string, WeightUnit>("WeightUnit") ??
                throw new global::System.ArgumentException("No serializer for type `WeightUnit` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<string, decimal>("Decimal") ??
                throw new global::System.ArgumentException("No serializer for type `Decimal` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ??
                throw new global::System.ArgumentException("No serializer for type `Float` found.");
        }

        /// <summary>
        /// The factory given to the constructor, exposed to the base OperationResultBuilder;
        /// construction guarantees it is not null.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<IUpdateInventoryItemResult> ResultDataFactory { get; }

        /// <summary>
        /// Only the inventoryItemUpdate property is read; if it is absent or null, the result info
        /// carries a null payload.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new UpdateInventoryItemResultInfo(
                Deserialize_IUpdateInventoryItem_InventoryItemUpdate(obj.GetPropertyOrNull("inventoryItemUpdate")));
        }

        /// <summary>
        /// A null argument or JSON null returns null. A present object must carry a __typename
        /// string equal, by ordinal comparison, to InventoryItemUpdatePayload; otherwise
        /// NotSupportedException is thrown, or KeyNotFoundException if __typename is missing.
        /// </summary>
        private InventoryItemUpdatePayloadData? Deserialize_IUpdateInventoryItem_InventoryItemUpdate(JsonElement? obj)
        {
            if (obj is not null && obj is JsonElement { ValueKind: not JsonValueKind.Null } notNullObj)
            {
                string? typename = notNullObj.GetProperty("__typename").GetString();

                if (typename?.Equals("InventoryItemUpdatePayload", global::System.StringComparison.Ordinal) == true)
                {
                    // The item is read before userErrors, so a malformed item throws before the
                    // error list is looked at.
                    return new InventoryItemUpdatePayloadData(
                        typename,
                        Deserialize_IUpdateInventoryItem_InventoryItemUpdate_InventoryItem(obj.GetPropertyOrNull("inventoryItem")),
                        Deserialize_NonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
                }
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// The inventory item is optional: "inventoryItem": null gives a payload with a null item
        /// whose userErrors are still read.
        /// </summary>
        private InventoryItemData? Deserialize_IUpdateInventoryItem_InventoryItemUpdate_InventoryItem(JsonElement? obj)
        {
            if (obj is not null && obj is JsonElement { ValueKind: not JsonValueKind.Null } notNullObj)
            {
                string? typename = notNullObj.GetProperty("__typename").GetString();

                if (typename?.Equals("InventoryItem", global::System.StringComparison.Ordinal) == true)
                {
                    // Only id is taken from the JSON; measurements is always passed as null.
                    return new InventoryItemData(
                        typename,
                        id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                        measurements: null);
                }
                throw new global::System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Required string: absence or JSON null throws ArgumentNullException, and non-string JSON
        /// makes GetString throw InvalidOperationException. The value is parsed with the ID parser
        /// for both the item id and each error message.
        /// </summary>
        private string Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _iDParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// userErrors is required and must be an array; [] gives an empty list, and each element is
        /// converted in order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<UserErrorData> Deserialize_NonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrorsNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var __list = new global::System.Collections.Generic.List<UserErrorData>();
            foreach (JsonElement __element in obj.Value.EnumerateArray())
            {
                __list.Add(Deserialize_NonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrors(__element));
            }

            return __list;
        }

        /// <summary>
        /// A null element in the array throws rather than being skipped, and a __typename other
        /// than UserError throws NotSupportedException.
        /// </summary>
        private UserErrorData Deserialize_NonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrors(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj is JsonElement notNullObj && notNullObj.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename = obj.Value.GetProperty("__typename").GetString();

            if (typename?.Equals("UserError", global::System.StringComparison.Ordinal) == true)
            {
                // field is always null here, whatever the JSON holds; only message is read, and it
                // must be present.
                return new UserErrorData(
                    typename,
                    field: null,
                    message: Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }
            throw new global::System.NotSupportedException();
        }
    }
}
