/*
 * Turns the JSON data of a bulk variant-update response into immutable state objects. BuildData
 * reads productVariantsBulkUpdate and passes it down a chain of private Deserialize methods, one
 * per nesting level: the payload, its list of variants, each variant's inventory item, the item's
 * inventory-level connection and nodes, and each level's quantities and location, plus the
 * payload's list of user errors. Each object level checks __typename by exact ordinal match before
 * it builds anything, and any other name throws NotSupportedException. Only the payload, the
 * variant list and an error's field list return null when absent; everything else is required and
 * throws ArgumentNullException when missing or JSON null. Scalars go through parsers that the
 * constructor resolves once.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// Result builder for the bulk variant update; it supplies the data factory and the BuildData
/// override that StrawberryShake's OperationResultBuilder works through.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class UpdateProductVariantBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult>
{
    /// <summary>
    /// One parser per scalar name the bulk-update selection may contain. Each is resolved once in
    /// the constructor and then shared, read-only, by every deserialize call on this builder.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy> _productVariantInventoryPolicyParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CountryCode> _countryCodeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit> _weightUnitParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit> _unitPriceMeasurementMeasuredUnitParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _moneyParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.Decimal> _decimalParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Double, global::System.Double> _floatParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.DateTimeOffset> _dateTimeParser;

    /// <summary>
    /// Resolves twelve parsers in a fixed order. The first scalar name the resolver cannot supply
    /// stops construction with an ArgumentException naming that type. A null factory throws
    /// ArgumentNullException before any parser is looked up.
    /// </summary>
    public UpdateProductVariantBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _productVariantInventoryPolicyParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy>("ProductVariantInventoryPolicy") ?? throw new global::System.ArgumentException("No serializer for type `ProductVariantInventoryPolicy` found.");
        _countryCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CountryCode>("CountryCode") ?? throw new global::System.ArgumentException("No serializer for type `CountryCode` found.");
        _weightUnitParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit>("WeightUnit") ?? throw new global::System.ArgumentException("No serializer for type `WeightUnit` found.");
        _unitPriceMeasurementMeasuredUnitParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit>("UnitPriceMeasurementMeasuredUnit") ?? throw new global::System.ArgumentException("No serializer for type `UnitPriceMeasurementMeasuredUnit` found.");
        _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
        _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        _moneyParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("Money") ?? throw new global::System.ArgumentException("No serializer for type `Money` found.");
        _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        _decimalParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.Decimal>("Decimal") ?? throw new global::System.ArgumentException("No serializer for type `Decimal` found.");
        _floatParser = serializerResolver.GetLeafValueParser<global::System.Double, global::System.Double>("Float") ?? throw new global::System.ArgumentException("No serializer for type `Float` found.");
        _dateTimeParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.DateTimeOffset>("DateTime") ?? throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult> ResultDataFactory { get; }

    /// <summary>
    /// Reads only productVariantsBulkUpdate from the data element. An absent or null payload
    /// becomes result info that wraps null, not an exception.
    /// </summary>
    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
        global::System.Text.Json.JsonElement obj)
        => new UpdateProductVariantResultInfo(Deserialize_IUpdateProductVariant_ProductVariantsBulkUpdate(obj.GetPropertyOrNull("productVariantsBulkUpdate")));
    /// <summary>
    /// Returns null for an absent or JSON null element. Otherwise __typename must exist, or
    /// GetProperty throws KeyNotFoundException, and it must equal ProductVariantsBulkUpdatePayload
    /// exactly, or NotSupportedException is thrown.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdatePayloadData? Deserialize_IUpdateProductVariant_ProductVariantsBulkUpdate(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }

        global::System.String typeName;

        if (obj is global::System.Text.Json.JsonElement __obj && __obj.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        else
        {
            global::System.Text.Json.JsonElement __resolved = obj.Value.GetProperty("__typename");

            typeName = __resolved.GetString()!;
        }

        if (typeName?.Equals("ProductVariantsBulkUpdatePayload", global::System.StringComparison.Ordinal) == true)
        {
            // productVariants may be null but userErrors may not. A payload with
            // "productVariants": null and "userErrors": [] builds with a null variant list and an
            // empty error list, while leaving out userErrors throws ArgumentNullException.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdatePayloadData(typeName, Deserialize_IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsNonNullableArray(obj.GetPropertyOrNull("productVariants")), Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// The outer list is optional but its entries are not: a null entry inside the array throws
    /// ArgumentNullException from the element reader. Entries keep the array's order, and an empty
    /// array gives an empty list.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>? Deserialize_IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>();

        foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants(element));
        }

        return list;
    }

    /// <summary>
    /// Builds a variant from id, inventoryItem and updatedAt, all of them required; the last
    /// constructor argument is always null here. A variant whose __typename is anything but
    /// ProductVariant throws NotSupportedException and stops the whole list.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.String typeName;

        if (obj is global::System.Text.Json.JsonElement __obj && __obj.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.Text.Json.JsonElement __resolved = obj.Value.GetProperty("__typename");

            typeName = __resolved.GetString()!;
        }

        if (typeName?.Equals("ProductVariant", global::System.StringComparison.Ordinal) == true)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData(typeName, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem(obj.GetPropertyOrNull("inventoryItem")), Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("updatedAt")), null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Required-string reader shared by every id, name and message in this builder. An absent or
    /// JSON null element throws ArgumentNullException, a non-string element makes GetString throw
    /// InvalidOperationException, and the text is converted with the parser registered for ID.
    /// </summary>
    private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var value = obj.Value.GetString()!;
        return _iDParser.Parse(value);
    }

    /// <summary>
    /// Requires both id and inventoryLevels. A variant whose inventory item is missing or null
    /// fails with ArgumentNullException instead of being built with a gap.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.String typeName;

        if (obj is global::System.Text.Json.JsonElement __obj && __obj.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.Text.Json.JsonElement __resolved = obj.Value.GetProperty("__typename");

            typeName = __resolved.GetString()!;
        }

        if (typeName?.Equals("InventoryItem", global::System.StringComparison.Ordinal) == true)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData(typeName, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels(obj.GetPropertyOrNull("inventoryLevels")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads only the nodes array of the inventory-level connection, and that array must be
    /// present.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.String typeName;

        if (obj is global::System.Text.Json.JsonElement __obj && __obj.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.Text.Json.JsonElement __resolved = obj.Value.GetProperty("__typename");

            typeName = __resolved.GetString()!;
        }

        if (typeName?.Equals("InventoryLevelConnection", global::System.StringComparison.Ordinal) == true)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData(typeName, Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_NodesNonNullableArray(obj.GetPropertyOrNull("nodes")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// nodes must be a JSON array. Null or absent throws ArgumentNullException, an object or a
    /// string makes EnumerateArray throw InvalidOperationException, and [] yields an empty list of
    /// levels.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData> Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData>();

        foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes(element));
        }

        return list;
    }

    /// <summary>
    /// Each inventory level needs both quantities and location. Arguments are evaluated left to
    /// right, so quantities are read before the location, and a level missing both reports the
    /// quantities failure.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.String typeName;

        if (obj is global::System.Text.Json.JsonElement __obj && __obj.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.Text.Json.JsonElement __resolved = obj.Value.GetProperty("__typename");

            typeName = __resolved.GetString()!;
        }

        if (typeName?.Equals("InventoryLevel", global::System.StringComparison.Ordinal) == true)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData(typeName, Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_QuantitiesNonNullableArray(obj.GetPropertyOrNull("quantities")), Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location(obj.GetPropertyOrNull("location")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Follows the same array rules as the nodes reader: a required array of required entries, kept
    /// in order, where an empty array gives an empty list.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData> Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_QuantitiesNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData>();

        foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities(element));
        }

        return list;
    }

    /// <summary>
    /// Reads one InventoryQuantity object into its type name, name, quantity and id.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.String typeName;

        if (obj is global::System.Text.Json.JsonElement __obj && __obj.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.Text.Json.JsonElement __resolved = obj.Value.GetProperty("__typename");

            typeName = __resolved.GetString()!;
        }

        if (typeName?.Equals("InventoryQuantity", global::System.StringComparison.Ordinal) == true)
        {
            string __typeName = typeName;
            // id is read into a local before name and quantity are read, so when all three are
            // missing the id failure is the one raised, even though id is passed as the last
            // constructor argument.
            string id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData(__typeName,  Deserialize_NonNullableString(obj.GetPropertyOrNull("name")),  Deserialize_NonNullableInt32(obj.GetPropertyOrNull("quantity")), id);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads a JSON number with GetInt32 and passes it through the Int parser. GetInt32 throws
    /// FormatException for a value outside the Int32 range or with a fraction, such as 3000000000
    /// or 2.5. An absent or null element throws ArgumentNullException.
    /// </summary>
    private global::System.Int32 Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var value = obj.Value.GetInt32()!;
        return _intParser.Parse(value);
    }

    /// <summary>
    /// Requires id and name, both read through the required-string reader, so a location with
    /// "name": null fails the whole inventory level.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.String typeName;

        if (obj is global::System.Text.Json.JsonElement __obj && __obj.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.Text.Json.JsonElement __resolved = obj.Value.GetProperty("__typename");

            typeName = __resolved.GetString()!;
        }

        if (typeName?.Equals("Location", global::System.StringComparison.Ordinal) == true)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData(typeName,  Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableString(obj.GetPropertyOrNull("name")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Converts the updatedAt text with the DateTime parser. The result is a value type with no
    /// null to fall back to, so an absent or JSON null element throws ArgumentNullException.
    /// </summary>
    private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var value = obj.Value.GetString()!;
        return _dateTimeParser.Parse(value);
    }

    /// <summary>
    /// userErrors must always be sent. [] gives an empty list, while null or absence throws
    /// ArgumentNullException, and entries keep the array's order.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdateUserErrorData> Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdateUserErrorData>();

        foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors(element));
        }

        return list;
    }

    /// <summary>
    /// Accepts only the __typename ProductVariantsBulkUpdateUserError. A plain UserError object
    /// here throws NotSupportedException, because each reader matches exactly one name.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdateUserErrorData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.String typeName;

        if (obj is global::System.Text.Json.JsonElement __obj && __obj.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        else
        {
            global::System.Text.Json.JsonElement __resolved = obj.Value.GetProperty("__typename");

            typeName = __resolved.GetString()!;
        }

        if (typeName?.Equals("ProductVariantsBulkUpdateUserError", global::System.StringComparison.Ordinal) == true)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdateUserErrorData(typeName, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reads a field path list. Null or absent gives null, [] gives an empty list, and ["a", "b"]
    /// gives two strings; a null entry throws ArgumentNullException.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::System.String>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::System.String>();

        foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableString(element));
        }

        return list;
    }
}
