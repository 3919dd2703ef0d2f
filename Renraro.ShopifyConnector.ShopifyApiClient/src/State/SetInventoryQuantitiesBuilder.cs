using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantitiesBuilder
        : OperationResultBuilder<ISetInventoryQuantitiesResult>
    {
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<string, DateTimeOffset> _dateTimeParser;

        public SetInventoryQuantitiesBuilder(
            IOperationResultDataFactory<ISetInventoryQuantitiesResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>("String") ??
                    throw new ArgumentException("No serializer for type `String` found.");
            _iDParser =
                serializerResolver.GetLeafValueParser<string, string>("ID") ??
                    throw new ArgumentException("No serializer for type `ID` found.");
            _intParser =
                serializerResolver.GetLeafValueParser<int, int>("Int") ??
                    throw new ArgumentException("No serializer for type `Int` found.");
            _dateTimeParser =
                serializerResolver.GetLeafValueParser<string, DateTimeOffset>("DateTime") ??
                    throw new ArgumentException("No serializer for type `DateTime` found.");
        }

        protected override IOperationResultDataFactory<ISetInventoryQuantitiesResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new SetInventoryQuantitiesResultInfo(
                Deserialize_ISetInventoryQuantities_InventorySetQuantities(obj.GetPropertyOrNull("inventorySetQuantities")));
        }

        private InventorySetQuantitiesPayloadData? Deserialize_ISetInventoryQuantities_InventorySetQuantities(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("InventorySetQuantitiesPayload", StringComparison.Ordinal) == true)
            {
                return new InventorySetQuantitiesPayloadData(__typename, Deserialize_ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup(obj.GetPropertyOrNull("inventoryAdjustmentGroup")), Deserialize_NonNullableISetInventoryQuantities_InventorySetQuantities_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }

            throw new NotSupportedException();
        }

        private InventoryAdjustmentGroupData? Deserialize_ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("InventoryAdjustmentGroup", StringComparison.Ordinal) == true)
            {
                return new InventoryAdjustmentGroupData(__typename, Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("createdAt")), Deserialize_NonNullableString(obj.GetPropertyOrNull("reason")), Deserialize_String(obj.GetPropertyOrNull("referenceDocumentUri")), Deserialize_NonNullableISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_ChangesNonNullableArray(obj.GetPropertyOrNull("changes")));
            }

            throw new NotSupportedException();
        }

        private DateTimeOffset Deserialize_NonNullableDateTimeOffset(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _dateTimeParser.Parse(obj.Value.GetString())!;
        }

        private string Deserialize_NonNullableString(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private string? Deserialize_String(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private IReadOnlyList<InventoryChangeData> Deserialize_NonNullableISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_ChangesNonNullableArray(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new List<InventoryChangeData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes(element));
            }

            return list;
        }

        private InventoryChangeData Deserialize_NonNullableISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("InventoryChange", StringComparison.Ordinal) == true)
            {
                return new InventoryChangeData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("name")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("delta")));
            }

            throw new NotSupportedException();
        }

        private int Deserialize_NonNullableInt32(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _intParser.Parse(obj.Value.GetInt32())!;
        }

        private IReadOnlyList<InventorySetQuantitiesUserErrorData> Deserialize_NonNullableISetInventoryQuantities_InventorySetQuantities_UserErrorsNonNullableArray(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new List<InventorySetQuantitiesUserErrorData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableISetInventoryQuantities_InventorySetQuantities_UserErrors(element));
            }

            return list;
        }

        private InventorySetQuantitiesUserErrorData Deserialize_NonNullableISetInventoryQuantities_InventorySetQuantities_UserErrors(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("InventorySetQuantitiesUserError", StringComparison.Ordinal) == true)
            {
                return new InventorySetQuantitiesUserErrorData(__typename, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<string>? Deserialize_StringNonNullableArray(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new List<string>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(element));
            }

            return list;
        }
    }
}
