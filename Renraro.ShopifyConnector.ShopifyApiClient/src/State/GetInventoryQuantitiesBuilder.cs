/*
 * Turns the JSON data of an inventory-quantities query into state records. BuildData reads the
 * optional inventoryItem, and a chain of private Deserialize_ methods descends from inventoryItem
 * to inventoryLevels, then to nodes, then to each level's quantities and location. Each object
 * step checks __typename against one expected name before it builds its record, and each list step
 * maps every array element through the matching element method. Leaf values go through scalar
 * parsers that the constructor resolves once by GraphQL type name. Only inventoryItem may be
 * absent or null; every field below it is required and throws when missing.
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
    /// The state builder for <see cref="GetInventoryQuantities"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantitiesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult>
    {
        /// <summary>
        /// Parser for the GraphQL ID scalar. It is kept apart from _stringParser even though both
        /// map string to string, so location ids follow whatever serializer is registered under
        /// "ID".
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Converts the JSON number, already read as Int32, into the runtime value; only
        /// InventoryQuantity.quantity uses it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;

        /// <summary>
        /// Resolves each leaf parser once up front, so a scalar with no registration fails here
        /// with ArgumentException instead of partway through a response.
        /// </summary>
        public GetInventoryQuantitiesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }

        /// <summary>
        /// Set only in the constructor and exposed through the property the base class declares.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult> ResultDataFactory { get; }

        /// <summary>
        /// obj is the object that holds the query's top-level fields; only inventoryItem is read
        /// from it, and other properties are ignored.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetInventoryQuantitiesResultInfo(Deserialize_IGetInventoryQuantities_InventoryItem(obj.GetPropertyOrNull("inventoryItem")));
        }

        /// <summary>
        /// Returns null both when inventoryItem is absent (obj is null) and when it is JSON null,
        /// so an item reported as null gives result info holding null rather than an exception.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData? Deserialize_IGetInventoryQuantities_InventoryItem(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // GetProperty throws KeyNotFoundException when __typename is missing, so every object
            // on this path must carry it.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            // The match is ordinal and case-sensitive, so "inventoryitem" or any other type name
            // falls through to the NotSupportedException below.
            if (typeName?.Equals("InventoryItem", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData(typeName, inventoryLevels: Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("inventoryLevels")));
            }

            // Reached for any __typename other than InventoryItem, including a JSON null type
            // name.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Unlike the item above, inventoryLevels is required: absence or JSON null throws
        /// ArgumentNullException instead of returning null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("InventoryLevelConnection", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData(typeName, nodes: Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_NodesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("nodes")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Maps the elements of nodes in array order. An empty array gives an empty list, and one
        /// bad element aborts the whole list. EnumerateArray throws InvalidOperationException when
        /// nodes is not a JSON array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData> Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes(item));
            }
            return list;
        }

        /// <summary>
        /// Both quantities and location are required on each level, so an InventoryLevel that lacks
        /// either one throws ArgumentNullException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("InventoryLevel", global::System.StringComparison.Ordinal) ?? false)
            {
                // Arguments are evaluated left to right, so quantities is deserialized before
                // location, and a fault in quantities throws before location is read.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData(typeName, quantities: Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_QuantitiesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("quantities")), location: Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("location")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Same mapping as the nodes list: order is kept, an empty array gives an empty list, and
        /// any bad element aborts the list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData> Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_QuantitiesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities(item));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("InventoryQuantity", global::System.StringComparison.Ordinal) ?? false)
            {
                // For {"__typename":"InventoryQuantity","name":"available","quantity":5} this
                // yields InventoryQuantityData with type name InventoryQuantity, name available
                // and quantity 5, and each leaf passes through its scalar parser.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData(typeName, name: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("name")), quantity: Deserialize_NonNullableInt32(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("quantity")));
            }

            throw new System.NotSupportedException();
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData Deserialize_NonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("Location", global::System.StringComparison.Ordinal) ?? false)
            {
                // Builds the same LocationData shape (type name, id, name) that the locations
                // query builds; id goes through the ID parser and name through the String parser.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), name: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("name")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Shared leaf reader for required Int fields; both absence and JSON null throw
        /// ArgumentNullException.
        /// </summary>
        private global::System.Int32 Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetInt32 throws FormatException when the number does not fit in Int32, as with
            // 3000000000 or 2.5, and InvalidOperationException when the value is not a JSON
            // number.
            return _intParser.Parse(obj.Value.GetInt32());
        }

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

            // The null-forgiving operator holds because JSON null is rejected above and GetString
            // returns null only for JSON null; any other kind that is not a string makes GetString
            // throw InvalidOperationException.
            return _iDParser.Parse(obj.Value.GetString()!);
        }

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

            // Same contract as the ID reader but through the String parser; quantity names and
            // location names use it.
            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
