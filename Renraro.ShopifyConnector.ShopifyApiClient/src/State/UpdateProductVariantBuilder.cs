/*
 * Turns the JSON data of a bulk variant update reply into a tree of immutable state objects, which
 * the result data factory then maps to the typed result. BuildData is the entry point. It takes
 * the productVariantsBulkUpdate property and passes it down a chain of private Deserialize
 * methods, one per nested selection: payload, variants, inventory item, inventory levels,
 * quantities, location, and the user errors. Every object method first checks that the element
 * exists and is not JSON null, then reads __typename and builds data only for the one expected
 * type name. Leaf values go through parsers that the constructor resolves once and keeps in
 * readonly fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.Client;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// A builder for <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateProductVariantBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult>
        
    {
        /// <summary>
        /// Each parser field converts one GraphQL scalar or enum from its raw JSON form (the first
        /// type argument) to the .NET type used in the state objects. All are resolved once in the
        /// constructor and never reassigned.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy> _productVariantInventoryPolicyParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CountryCode> _countryCodeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit> _weightUnitParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit> _unitPriceMeasurementMeasuredUnitParser;
        /// <summary>
        /// Deserialize_NonNullableString uses this parser for every string value in this reply.
        /// Ids, inventory quantity names, location names and error messages all pass through the
        /// parser registered under "ID".
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _moneyParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
        /// <summary>
        /// Receives an Int32 that JsonElement.GetInt32 has already read. Any range check on the raw
        /// number therefore happens before this parser sees the value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
        /// <summary>
        /// Decimal arrives as a JSON string rather than a number, so its raw type is String, while
        /// Float's raw type is Double.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.Decimal> _decimalParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Double, global::System.Double> _floatParser;
        /// <summary>
        /// Parses the variant's updatedAt text into a DateTimeOffset. The accepted text format is
        /// whatever the parser registered under "DateTime" accepts.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.DateTimeOffset> _dateTimeParser;

        /// <summary>
        /// Initializes a new instance of <see cref="UpdateProductVariantBuilder"/>.
        /// </summary>
        /// <param name="resultDataFactory">
        /// A factory that creates instances of <see cref="IUpdateProductVariantResult"/>.
        /// </param>
        /// <param name="serializerResolver">
        /// A serializer resolver that is capable of
        /// resolving (de-)serializers.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="resultDataFactory"/> is <c>null</c>.
        /// </exception>
        public UpdateProductVariantBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Only the factory gets an explicit null check. It backs the ResultDataFactory
            // override that the base class uses to turn the data built here into a result.
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            // Each lookup asks the resolver by schema type name. A missing registration throws
            // ArgumentException naming that type, so a wrong serializer setup fails when the
            // builder is created rather than in the middle of parsing a reply.
            _productVariantInventoryPolicyParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy>("ProductVariantInventoryPolicy")
                ?? throw new System.ArgumentException("No serializer for type `ProductVariantInventoryPolicy` found.");
            
_countryCodeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CountryCode>("CountryCode")
                ?? throw new System.ArgumentException("No serializer for type `CountryCode` found.");
            
_weightUnitParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit>("WeightUnit")
                ?? throw new System.ArgumentException("No serializer for type `WeightUnit` found.");
            
_unitPriceMeasurementMeasuredUnitParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit>("UnitPriceMeasurementMeasuredUnit")
                ?? throw new System.ArgumentException("No serializer for type `UnitPriceMeasurementMeasuredUnit` found.");
            
_iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID")
                ?? throw new System.ArgumentException("No serializer for type `ID` found.");
            
_stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String")
                ?? throw new System.ArgumentException("No serializer for type `String` found.");
            
_moneyParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("Money")
                ?? throw new System.ArgumentException("No serializer for type `Money` found.");
            
_booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean")
                ?? throw new System.ArgumentException("No serializer for type `Boolean` found.");
            
_intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int")
                ?? throw new System.ArgumentException("No serializer for type `Int` found.");
            
_decimalParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.Decimal>("Decimal")
                ?? throw new System.ArgumentException("No serializer for type `Decimal` found.");
            
_floatParser = serializerResolver.GetLeafValueParser<global::System.Double, global::System.Double>("Float")
                ?? throw new System.ArgumentException("No serializer for type `Float` found.");
            
_dateTimeParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.DateTimeOffset>("DateTime")
                ?? throw new System.ArgumentException("No serializer for type `DateTime` found.");
            
        }

        /// <inheritdoc />
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductVariantResult> ResultDataFactory
        {
            // Getter-only and assigned once in the constructor, so it is never null on a
            // constructed builder.
            get;
        }

        /// <inheritdoc />
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // obj is the reply's data object. GetPropertyOrNull gives null when
            // productVariantsBulkUpdate is absent, and the payload method turns that, or a JSON
            // null, into a null payload inside the result info instead of an exception.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateProductVariantResultInfo(
                Deserialize_IUpdateProductVariant_ProductVariantsBulkUpdate((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productVariantsBulkUpdate"))));
        }
        
/// <summary>
/// The payload is nullable: missing or null yields null. Otherwise the element must carry
/// __typename ProductVariantsBulkUpdatePayload. productVariants may be missing or null, but
/// userErrors must be present.
/// </summary>
private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdatePayloadData? Deserialize_IUpdateProductVariant_ProductVariantsBulkUpdate(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        return null;
    }

    // A property that is present with the value null counts the same as an absent one at this
    // level.
    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        return null;
    }

    string __typename;
    // GetProperty throws KeyNotFoundException when __typename is absent, so every object in the
    // reply must include it. If __typename is JSON null, GetString yields null, the comparison
    // below fails and NotSupportedException follows.
    __typename = obj.Value.GetProperty("__typename").GetString()!;
    
    // The ordinal comparison makes the match exact and case-sensitive. For example,
    // "productVariantsBulkUpdatePayload" with a lower-case p falls through to
    // NotSupportedException.
    if (__typename?.Equals(
                @"ProductVariantsBulkUpdatePayload",
                global::System.StringComparison.Ordinal) == true)
    {
        
// productVariants is parsed before userErrors. When both are malformed, the exception comes from
// the variants.
return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdatePayloadData(
            __typename: __typename,
            productVariants: Deserialize_IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsNonNullableArray((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "productVariants"))),
            userErrors: Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_UserErrorsNonNullableArray((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "userErrors"))));
    }
    
    // Reached for any other type name. An unexpected type therefore stops parsing instead of
    // producing a partial object.
    throw new System.NotSupportedException();
}

/// <summary>
/// Despite the NonNullableArray name, this list is optional: missing or null gives null, while an
/// empty array [] gives an empty list. Each element must be a non-null ProductVariant object, or
/// the element method throws.
/// </summary>
private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData> Deserialize_IUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariantsNonNullableArray(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        return null;
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        return null;
    }

    // A new list is created on every call, so each returned list belongs to the payload being
    // built.
    var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>();

    // EnumerateArray throws InvalidOperationException if the value is an object or scalar rather
    // than an array. Elements are added in reply order, so index i of the list matches index i of
    // the JSON array.
    foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
    {
        list.Add(Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants(element));
    }

    return list;
}

/// <summary>
/// Variant elements are required. A JSON null inside productVariants throws ArgumentNullException,
/// which aborts the whole reply.
/// </summary>
private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    string __typename;
    __typename = obj.Value.GetProperty("__typename").GetString()!;
    
    if (__typename?.Equals(
                @"ProductVariant",
                global::System.StringComparison.Ordinal) == true)
    {
        
// id, inventoryItem and updatedAt are all required and are parsed in that order, so the first
// missing one decides which exception is thrown. metafield is always null here because no
// metafield property is read from the element.
return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData(
            __typename: __typename,
            id: Deserialize_NonNullableString((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id"))),
            inventoryItem: Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "inventoryItem"))),
            updatedAt: Deserialize_NonNullableDateTimeOffset((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "updatedAt"))),
            metafield: null);
    }
    
    throw new System.NotSupportedException();
}

/// <summary>
/// Shared by every required string field. Missing or null throws ArgumentNullException, and
/// GetString throws InvalidOperationException if the JSON value is a number or object rather than a
/// string.
/// </summary>
private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    // The raw string goes through _iDParser whatever the field is, and the parser's result is
    // returned as is.
    return _iDParser.Parse(obj.Value.GetString()!)!;
}

/// <summary>
/// The inventory item must be present. Its id and its inventoryLevels connection are both required.
/// </summary>
private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    string __typename;
    __typename = obj.Value.GetProperty("__typename").GetString()!;
    
    if (__typename?.Equals(
                @"InventoryItem",
                global::System.StringComparison.Ordinal) == true)
    {
        
return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData(
            __typename: __typename,
            id: Deserialize_NonNullableString((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id"))),
            inventoryLevels: Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "inventoryLevels"))));
    }
    
    throw new System.NotSupportedException();
}

/// <summary>
/// Only the nodes list is read from this connection; any other property on the element is ignored.
/// </summary>
private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    string __typename;
    __typename = obj.Value.GetProperty("__typename").GetString()!;
    
    if (__typename?.Equals(
                @"InventoryLevelConnection",
                global::System.StringComparison.Ordinal) == true)
    {
        
return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData(
            __typename: __typename,
            nodes: Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_NodesNonNullableArray((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "nodes"))));
    }
    
    throw new System.NotSupportedException();
}

/// <summary>
/// Unlike productVariants, the nodes list is required: missing or null throws
/// ArgumentNullException. Three nodes in the reply yield a three-element list of InventoryLevelData
/// in the same order.
/// </summary>
private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData> Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData>();

    foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
    {
        list.Add(Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes(element));
    }

    return list;
}

/// <summary>
/// Each inventory level pairs its quantities list with its location, and quantities is parsed
/// before location. Both must be present.
/// </summary>
private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    string __typename;
    __typename = obj.Value.GetProperty("__typename").GetString()!;
    
    if (__typename?.Equals(
                @"InventoryLevel",
                global::System.StringComparison.Ordinal) == true)
    {
        
return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData(
            __typename: __typename,
            quantities: Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_QuantitiesNonNullableArray((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "quantities"))),
            location: Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "location"))));
    }
    
    throw new System.NotSupportedException();
}

/// <summary>
/// A required list of quantity entries. An empty array gives an empty list, so a level with no
/// quantities is still accepted.
/// </summary>
private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData> Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_QuantitiesNonNullableArray(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData>();

    foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
    {
        list.Add(Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities(element));
    }

    return list;
}

/// <summary>
/// This is the only object whose id is read before the constructor call. A missing id therefore
/// throws before name or quantity are looked at.
/// </summary>
private global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Quantities(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    string __typename;
    __typename = obj.Value.GetProperty("__typename").GetString()!;
    
    if (__typename?.Equals(
                @"InventoryQuantity",
                global::System.StringComparison.Ordinal) == true)
    {
        // The type name stored is this constant rather than the string that was read. The two are
        // equal because the ordinal check above has just passed.
        const string _name = @"InventoryQuantity";
        global::System.String id = Deserialize_NonNullableString((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id")));
        
return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData(
            __typename: _name,
            name: Deserialize_NonNullableString((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "name"))),
            quantity: Deserialize_NonNullableInt32((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "quantity"))),
            id: id);
    }
    
    throw new System.NotSupportedException();
}

/// <summary>
/// Used for quantity. GetInt32 throws InvalidOperationException for a non-number, and
/// FormatException when the number has a fraction or lies outside Int32, for example 5.5 or
/// 2147483648.
/// </summary>
private global::System.Int32 Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    return _intParser.Parse(obj.Value.GetInt32())!;
}

/// <summary>
/// The location must be present with __typename Location. Its id and name are both required
/// strings.
/// </summary>
private global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_ProductVariants_InventoryItem_InventoryLevels_Nodes_Location(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    string __typename;
    __typename = obj.Value.GetProperty("__typename").GetString()!;
    
    if (__typename?.Equals(
                @"Location",
                global::System.StringComparison.Ordinal) == true)
    {
        
return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData(
            __typename: __typename,
            id: Deserialize_NonNullableString((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "id"))),
            name: Deserialize_NonNullableString((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "name"))));
    }
    
    throw new System.NotSupportedException();
}

/// <summary>
/// Applies the same missing-or-null checks as the other required leaves, then hands the JSON string
/// to _dateTimeParser. GetString throws if updatedAt is not a JSON string.
/// </summary>
private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    return _dateTimeParser.Parse(obj.Value.GetString()!)!;
}

/// <summary>
/// userErrors is required even when there are none. An empty array [] yields an empty list, while a
/// missing or null value throws ArgumentNullException and the payload is never built.
/// </summary>
private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdateUserErrorData> Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdateUserErrorData>();

    foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
    {
        list.Add(Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors(element));
    }

    return list;
}

/// <summary>
/// Each error needs __typename ProductVariantsBulkUpdateUserError and a non-null message. Its field
/// path is optional.
/// </summary>
private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdateUserErrorData Deserialize_NonNullableIUpdateProductVariant_ProductVariantsBulkUpdate_UserErrors(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
    {
        throw new System.ArgumentNullException();
    }

    if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
    {
        throw new System.ArgumentNullException();
    }

    string __typename;
    __typename = obj.Value.GetProperty("__typename").GetString()!;
    
    if (__typename?.Equals(
                @"ProductVariantsBulkUpdateUserError",
                global::System.StringComparison.Ordinal) == true)
    {
        
return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkUpdateUserErrorData(
            __typename: __typename,
            field: Deserialize_StringNonNullableArray((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "field"))),
            message: Deserialize_NonNullableString((global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "message"))));
    }
    
    throw new System.NotSupportedException();
}

/// <summary>
/// field is optional: missing or null gives null. When present, every entry must be a non-null
/// string, so ["variants", "price"] becomes a two-element list in the same order.
/// </summary>
private global::System.Collections.Generic.IReadOnlyList<global::System.String> Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
{
    if (obj == null)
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
}
