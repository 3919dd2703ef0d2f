/*
 * Builds the typed result of the bulk variant-creation mutation. BuildData reads
 * productVariantsBulkCreate and passes it through private Deserialize methods that each test for
 * an absent or JSON-null value, confirm __typename, and build the matching State data record. The
 * payload carries a required list of user errors, an optional product reduced to id and updatedAt,
 * and an optional list of created variants, each with its id, inventory item id and updatedAt.
 * Optional values become null, required ones throw ArgumentNullException, and a mismatched
 * __typename throws NotSupportedException, so one bad nested value fails the whole build.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Supplies the result data factory and BuildData that its base class requires; all parsing
    /// state is the set of readonly parsers fixed at construction.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateProductVariantBuilder
        : OperationResultBuilder<ICreateProductVariantResult>
    {
        /// <summary>
        /// Parsers are keyed by GraphQL scalar or enum name. The first type argument is the
        /// serialized JSON type and the second the .NET result, as in Float mapping a double to a
        /// double and Decimal mapping a string to a decimal.
        /// </summary>
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy> _productVariantInventoryPolicyParser;
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CountryCode> _countryCodeParser;
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit> _weightUnitParser;
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit> _unitPriceMeasurementMeasuredUnitParser;
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy> _productVariantsBulkCreateStrategyParser;
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<string, string> _moneyParser;
        private readonly ILeafValueParser<bool, bool> _booleanParser;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<string, decimal> _decimalParser;
        private readonly ILeafValueParser<double, double> _floatParser;
        private readonly ILeafValueParser<string, global::System.DateTimeOffset> _dateTimeParser;

        /// <summary>
        /// Resolves all thirteen parsers up front. Any null from the resolver throws
        /// ArgumentException naming the scalar, so an unregistered serializer stops construction
        /// instead of failing later while a response is read.
        /// </summary>
        public CreateProductVariantBuilder(
            IOperationResultDataFactory<ICreateProductVariantResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _productVariantInventoryPolicyParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy>("ProductVariantInventoryPolicy") ?? throw new global::System.ArgumentException("No serializer for type `ProductVariantInventoryPolicy` found.");
            _countryCodeParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CountryCode>("CountryCode") ?? throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
            _weightUnitParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit>("WeightUnit") ?? throw new global::System.ArgumentException("No serializer for type `WeightUnit` found.");
            _unitPriceMeasurementMeasuredUnitParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit>("UnitPriceMeasurementMeasuredUnit") ?? throw new global::System.ArgumentException("No serializer for type `UnitPriceMeasurementMeasuredUnit` found.");
            _productVariantsBulkCreateStrategyParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy>("ProductVariantsBulkCreateStrategy") ?? throw new global::System.ArgumentException("No serializer for type `ProductVariantsBulkCreateStrategy` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _moneyParser = serializerResolver.GetLeafValueParser<string, string>("Money") ?? throw new global::System.ArgumentException("No serializer for type `Money` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<string, decimal>("Decimal") ?? throw new global::System.ArgumentException("No serializer for type `Decimal` found.");
            _floatParser = serializerResolver.GetLeafValueParser<double, double>("Float") ?? throw new global::System.ArgumentException("No serializer for type `Float` found.");
            _dateTimeParser = serializerResolver.GetLeafValueParser<string, global::System.DateTimeOffset>("DateTime") ?? throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
        }

        protected override IOperationResultDataFactory<ICreateProductVariantResult> ResultDataFactory { get; }

        /// <summary>
        /// obj is the response's data object. An absent productVariantsBulkCreate property becomes
        /// a null JsonElement? and yields a null payload, not an exception.
        /// </summary>
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateProductVariantResultInfo(
            Deserialize_ICreateProductVariant_ProductVariantsBulkCreate(obj.GetPropertyOrNull("productVariantsBulkCreate")));
        }

        /// <summary>
        /// Absent or JSON-null payloads give null. Otherwise __typename must equal
        /// ProductVariantsBulkCreatePayload exactly under ordinal comparison, or
        /// NotSupportedException is thrown.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreatePayloadData? Deserialize_ICreateProductVariant_ProductVariantsBulkCreate(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null;
            }

            string typename;

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null;
            }

            // GetProperty throws KeyNotFoundException when __typename is absent, so each object
            // read by this builder needs that property.
            typename = obj.Value.GetProperty("__typename").GetString()!;

            if (typename?.Equals("ProductVariantsBulkCreatePayload", global::System.StringComparison.Ordinal) == true)
            {
                // Arguments follow the record's constructor order: typename, userErrors, product,
                // productVariants. Only userErrors is required; the other two may come back null.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreatePayloadData(
                        typename,
                        Deserialize_NonNullableICreateProductVariant_ProductVariantsBulkCreate_UserErrorsNonNullableArray(
                obj.GetPropertyOrNull("userErrors")),
                        Deserialize_ICreateProductVariant_ProductVariantsBulkCreate_Product(
                obj.GetPropertyOrNull("product")),
                        Deserialize_ICreateProductVariant_ProductVariantsBulkCreate_ProductVariantsNonNullableArray(
                obj.GetPropertyOrNull("productVariants")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// userErrors must be present as an array, and an empty array gives an empty list. Each
        /// element is read in order, so one null element aborts the whole build. A non-array value
        /// makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreateUserErrorData> Deserialize_NonNullableICreateProductVariant_ProductVariantsBulkCreate_UserErrorsNonNullableArray(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreateUserErrorData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                Deserialize_NonNullableICreateProductVariant_ProductVariantsBulkCreate_UserErrors(
                element));
            }

            return list;
        }

        /// <summary>
        /// The expected __typename here is ProductVariantsBulkCreateUserError, so an element typed
        /// plain UserError throws NotSupportedException. The message is required and the field path
        /// is optional.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreateUserErrorData Deserialize_NonNullableICreateProductVariant_ProductVariantsBulkCreate_UserErrors(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            string typename;

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                throw new global::System.ArgumentNullException();
            }

            typename = obj.Value.GetProperty("__typename").GetString()!;

            if (typename?.Equals("ProductVariantsBulkCreateUserError", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreateUserErrorData(
                        typename,
                        Deserialize_StringNonNullableArray(
                obj.GetPropertyOrNull("field")),
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("message")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The list may be null, but its entries may not: ["variants", "0"] gives two strings, null
        /// gives null, and ["variants", null] throws ArgumentNullException on the second entry.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string> Deserialize_StringNonNullableArray(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null!;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null!;
            }

            var list = new global::System.Collections.Generic.List<string>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                Deserialize_NonNullableString(
                element));
            }

            return list;
        }

        /// <summary>
        /// Serves every required string in this builder, ids and messages alike, and routes them
        /// all through the String parser. Absence or JSON null throws ArgumentNullException, and a
        /// non-string element makes GetString throw InvalidOperationException.
        /// </summary>
        private string Deserialize_NonNullableString(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// The product is optional and yields null when absent or JSON null. When present it must
        /// be typed Product, and only its id and updatedAt are read, both required.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Deserialize_ICreateProductVariant_ProductVariantsBulkCreate_Product(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null;
            }

            string typename;

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null;
            }

            typename = obj.Value.GetProperty("__typename").GetString()!;

            if (typename?.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                // Only the id and updatedAt positions get parsed values. Every other position is
                // default because this builder reads nothing for it. updatedAt is wrapped into a
                // nullable DateTimeOffset to match the parameter type.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData(
                        typename,
                        default,
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("id")),
                        default,
                        default,
                        default,
                        default,
                        default,
                        new global::System.DateTimeOffset?(Deserialize_NonNullableDateTimeOffset(
                obj.GetPropertyOrNull("updatedAt"))),
                        default,
                        default,
                        default,
                        default,
                        default,
                        default,
                        default,
                        default);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required timestamp parsed from a JSON string by the DateTime parser; an absent or null
        /// value throws ArgumentNullException.
        /// </summary>
        private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _dateTimeParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// The variant list is optional: absent or JSON null returns null, and an empty array
        /// returns an empty list. Each entry is required, so one null entry or wrong __typename
        /// fails the whole build.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>? Deserialize_ICreateProductVariant_ProductVariantsBulkCreate_ProductVariantsNonNullableArray(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null!;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null!;
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                Deserialize_NonNullableICreateProductVariant_ProductVariantsBulkCreate_ProductVariants(
                element));
            }

            return list;
        }

        /// <summary>
        /// Each variant must be typed ProductVariant, with id, inventoryItem and updatedAt all
        /// required. The final constructor position gets default because this builder reads no
        /// value for it.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData Deserialize_NonNullableICreateProductVariant_ProductVariantsBulkCreate_ProductVariants(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            string typename;

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                throw new global::System.ArgumentNullException();
            }

            typename = obj.Value.GetProperty("__typename").GetString()!;

            if (typename?.Equals("ProductVariant", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData(
                        typename,
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("id")),
                        Deserialize_NonNullableICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem(
                obj.GetPropertyOrNull("inventoryItem")),
                        new global::System.DateTimeOffset?(Deserialize_NonNullableDateTimeOffset(
                obj.GetPropertyOrNull("updatedAt"))),
                        default);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The inventory item is required on every variant. It must be typed InventoryItem, only
        /// its id is read, and the trailing position is left default.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData Deserialize_NonNullableICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem(
                    JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            string typename;

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                throw new global::System.ArgumentNullException();
            }

            typename = obj.Value.GetProperty("__typename").GetString()!;

            if (typename?.Equals("InventoryItem", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData(
                        typename,
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("id")),
                        default);
            }

            throw new global::System.NotSupportedException();
        }
    }
}
