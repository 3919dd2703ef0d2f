/*
 * Turns the JSON data of a product-update response into a tree of immutable state objects.
 * BuildData reads the productUpdate property and hands it to a chain of private Deserialize
 * methods, one per level: the payload, then the product with its SEO block and update time, then
 * the list of user errors with their field paths and messages. Every object level reads __typename
 * first and builds an instance only when the name matches exactly; otherwise it throws
 * NotSupportedException. Nullable levels return null for an absent or JSON null element, while
 * non-nullable ones throw ArgumentNullException. Scalar values pass through leaf parsers that the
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
/// Result builder for the product-update operation; it plugs into StrawberryShake's
/// OperationResultBuilder by supplying the data factory and the BuildData override.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class UpdateProductBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductResult>
{
    /// <summary>
    /// Parsers for each scalar type the update selection can contain, looked up by GraphQL scalar
    /// name. All of them are resolved in the constructor and shared by every deserialize call on
    /// this instance.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole> _combinedListingsRoleParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus> _productStatusParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.DateTimeOffset> _dateTimeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _hTMLParser;

    /// <summary>
    /// Construction fails fast. A null factory throws ArgumentNullException, and if the resolver
    /// has no parser for any of the eight scalar names, construction throws ArgumentException
    /// naming that type, so no builder exists with a parser left unset.
    /// </summary>
    public UpdateProductBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _combinedListingsRoleParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole>("CombinedListingsRole") ?? throw new global::System.ArgumentException("No serializer for type `CombinedListingsRole` found.");
        _productStatusParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus>("ProductStatus") ?? throw new global::System.ArgumentException("No serializer for type `ProductStatus` found.");
        _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
        _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        _dateTimeParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.DateTimeOffset>("DateTime") ?? throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
        _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
        _hTMLParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("HTML") ?? throw new global::System.ArgumentException("No serializer for type `HTML` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProductResult> ResultDataFactory { get; }

    /// <summary>
    /// Only the productUpdate property is read from the data element. If it is absent or null, the
    /// result info wraps a null payload instead of failing.
    /// </summary>
    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
        global::System.Text.Json.JsonElement obj)
        => new UpdateProductResultInfo(Deserialize_IUpdateProduct_ProductUpdate(obj.GetPropertyOrNull("productUpdate")));
    /// <summary>
    /// Returns null for an absent or JSON null element, so a response without a payload still
    /// builds. Otherwise the element must carry __typename; GetProperty throws KeyNotFoundException
    /// if it does not.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductUpdatePayloadData? Deserialize_IUpdateProduct_ProductUpdate(global::System.Text.Json.JsonElement? obj)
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

        // The match is ordinal. A __typename of "ProductUpdatePayload" builds the payload.
        // "productUpdatePayload" falls through to NotSupportedException, and so does a JSON null
        // type name, because GetString returns null and the ?. check yields false.
        if (typeName?.Equals("ProductUpdatePayload", global::System.StringComparison.Ordinal) == true)
        {
            // The product may be absent or null, but userErrors must be present. A missing or null
            // userErrors array throws ArgumentNullException from its helper and fails the whole
            // result.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductUpdatePayloadData(typeName, Deserialize_IUpdateProduct_ProductUpdate_Product(obj.GetPropertyOrNull("product")), Deserialize_NonNullableIUpdateProduct_ProductUpdate_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Uses the same null and __typename handling as the payload level, so "product": null in the
    /// JSON yields a payload whose product is null.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Deserialize_IUpdateProduct_ProductUpdate_Product(global::System.Text.Json.JsonElement? obj)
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

        if (typeName?.Equals("Product", global::System.StringComparison.Ordinal) == true)
        {
            // Fills id, descriptionHtml, handle, productType, title, seo and updatedAt. Each must
            // be present and non-null, or the call throws ArgumentNullException. Every other
            // constructor argument receives null.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData(
                typeName,  null,  Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),  Deserialize_NonNullableString(obj.GetPropertyOrNull("descriptionHtml")),  Deserialize_NonNullableString(obj.GetPropertyOrNull("handle")),  Deserialize_NonNullableString(obj.GetPropertyOrNull("productType")),  Deserialize_NonNullableString(obj.GetPropertyOrNull("title")),  Deserialize_NonNullableIUpdateProduct_ProductUpdate_Product_Seo(obj.GetPropertyOrNull("seo")),  Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("updatedAt")),  null,  null,  null,  null,  null,  null,  null,  null);
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Throws ArgumentNullException for an absent or JSON null element, so a required string never
    /// comes back null. The text goes through the parser registered for ID, and this one path
    /// serves id, descriptionHtml, handle, productType, title and the error message alike.
    /// GetString throws InvalidOperationException if the element is a number or any other
    /// non-string value.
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
    /// Unlike the product, seo is required here: a missing or null seo object throws
    /// ArgumentNullException instead of returning null. Its title and description are optional and
    /// may each be null.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData Deserialize_NonNullableIUpdateProduct_ProductUpdate_Product_Seo(global::System.Text.Json.JsonElement? obj)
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

        if (typeName?.Equals("SEO", global::System.StringComparison.Ordinal) == true)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData(typeName, Deserialize_String(obj.GetPropertyOrNull("title")), Deserialize_String(obj.GetPropertyOrNull("description")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Optional counterpart of the required-string reader. An absent or JSON null element gives
    /// null instead of throwing, and any other value goes through the String parser.
    /// </summary>
    private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var value = obj.Value.GetString()!;
        return _stringParser.Parse(value);
    }

    /// <summary>
    /// Reads updatedAt as text and converts it with the DateTime parser. A DateTimeOffset cannot be
    /// null, so an absent or null value throws ArgumentNullException instead of returning a
    /// default.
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
    /// An empty array yields an empty list, never null. Elements are deserialized in order, so the
    /// list keeps the server's order, and one null or mistyped entry aborts the whole list.
    /// EnumerateArray throws InvalidOperationException if userErrors is not an array.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> Deserialize_NonNullableIUpdateProduct_ProductUpdate_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>();

        foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableIUpdateProduct_ProductUpdate_UserErrors(element));
        }

        return list;
    }

    /// <summary>
    /// Builds one user error, where field is optional and message is required. For example,
    /// {"__typename":"UserError","field":null,"message":"x"} gives a null field list with the
    /// message "x".
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData Deserialize_NonNullableIUpdateProduct_ProductUpdate_UserErrors(global::System.Text.Json.JsonElement? obj)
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

        if (typeName?.Equals("UserError", global::System.StringComparison.Ordinal) == true)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData(typeName, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
        }

        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// The list itself may be null, but its entries may not. ["title", null] throws
    /// ArgumentNullException on the second element, while [] gives an empty list.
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
