/*
 * Builds the typed result of the product-creation mutation from its JSON response. BuildData reads
 * the productCreate object and hands it down a chain of private Deserialize methods, one per
 * selected object, list or leaf. Each method checks for an absent or JSON-null value, verifies
 * __typename, and constructs the matching State data record. Optional values become null, while
 * required ones throw ArgumentNullException, so one absent required value fails the whole build.
 * Leaf values pass through parsers that the constructor resolves once and keeps in readonly fields
 * for the builder's lifetime.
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
    /// Supplies the two members its base class requires: the result data factory and BuildData,
    /// which maps the response's data element to a result info object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateProductBuilder
        : OperationResultBuilder<ICreateProductResult>
    {
        /// <summary>
        /// Each parser is looked up by its GraphQL scalar or enum name. The first type argument is
        /// the serialized JSON type and the second is the .NET type produced, so DateTime turns a
        /// JSON string into a DateTimeOffset.
        /// </summary>
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole> _combinedListingsRoleParser;
        private readonly ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus> _productStatusParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<bool, bool> _booleanParser;
        private readonly ILeafValueParser<string, global::System.DateTimeOffset> _dateTimeParser;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<string, string> _hTMLParser;

        /// <summary>
        /// Resolves every parser eagerly. A null from the resolver throws ArgumentException naming
        /// the type, so an unregistered serializer surfaces when the builder is created rather than
        /// on the first response.
        /// </summary>
        public CreateProductBuilder(
            IOperationResultDataFactory<ICreateProductResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _combinedListingsRoleParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole>("CombinedListingsRole") ?? throw new global::System.ArgumentException("No serializer for type `CombinedListingsRole` found.");
            _productStatusParser = serializerResolver.GetLeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus>("ProductStatus") ?? throw new global::System.ArgumentException("No serializer for type `ProductStatus` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _dateTimeParser = serializerResolver.GetLeafValueParser<string, global::System.DateTimeOffset>("DateTime") ?? throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _hTMLParser = serializerResolver.GetLeafValueParser<string, string>("HTML") ?? throw new global::System.ArgumentException("No serializer for type `HTML` found.");
        }

        protected override IOperationResultDataFactory<ICreateProductResult> ResultDataFactory { get; }

        /// <summary>
        /// obj is the response's data object. An absent productCreate property reaches the
        /// deserializer as a null JsonElement? and yields a null payload rather than an exception.
        /// </summary>
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateProductResultInfo(
            Deserialize_ICreateProduct_ProductCreate(obj.GetPropertyOrNull("productCreate")));
        }

        /// <summary>
        /// Returns null both when productCreate is absent and when it is JSON null. Any other value
        /// must carry a __typename of exactly ProductCreatePayload (ordinal, so case matters), or
        /// NotSupportedException is thrown.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductCreatePayloadData? Deserialize_ICreateProduct_ProductCreate(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null;
            }

            string typename;

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null;
            }

            // GetProperty throws KeyNotFoundException when the property is absent, so every object
            // this builder reads needs a __typename property.
            typename = obj.Value.GetProperty("__typename").GetString()!;

            if (typename?.Equals("ProductCreatePayload", global::System.StringComparison.Ordinal) == true)
            {
                // Arguments follow the record's constructor order: typename, product, then
                // userErrors. product may be null, but userErrors must be present as an array.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductCreatePayloadData(
                        typename,
                        Deserialize_ICreateProduct_ProductCreate_Product(
                obj.GetPropertyOrNull("product")),
                        Deserialize_NonNullableICreateProduct_ProductCreate_UserErrorsNonNullableArray(
                obj.GetPropertyOrNull("userErrors")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads the created product and returns null when it is absent or JSON null. Only id,
        /// descriptionHtml, handle, productType, title, seo and updatedAt are read, and each of
        /// them is required.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Deserialize_ICreateProduct_ProductCreate_Product(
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
                // The second argument and the eight trailing positions get default because this
                // builder reads nothing for them. updatedAt is wrapped into a nullable
                // DateTimeOffset to fit its parameter, yet an absent timestamp throws instead of
                // becoming null.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData(
                        typename,
                        default,
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("id")),
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("descriptionHtml")),
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("handle")),
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("productType")),
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("title")),
                        Deserialize_NonNullableICreateProduct_ProductCreate_Product_Seo(
                obj.GetPropertyOrNull("seo")),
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
        /// Serves every required string in this builder, including id, message and each entry of a
        /// field path. An absent or JSON-null value throws ArgumentNullException. The text goes
        /// through the parser resolved under ID, so all these values come from that parser.
        /// GetString throws InvalidOperationException if the element is not a JSON string.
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

            return _iDParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Unlike the product, seo is required, so absence or JSON null throws. Its title and
        /// description are optional and become null when absent.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData Deserialize_NonNullableICreateProduct_ProductCreate_Product_Seo(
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

            if (typename?.Equals("SEO", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData(
                        typename,
                        Deserialize_String(
                obj.GetPropertyOrNull("title")),
                        Deserialize_String(
                obj.GetPropertyOrNull("description")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional string: an absent or JSON-null value gives null; otherwise the text goes
        /// through the String parser.
        /// </summary>
        private string? Deserialize_String(
                    JsonElement? obj)
        {
            if (obj == null) {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null) {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString());
        }

        /// <summary>
        /// Required timestamp: the JSON string is converted by the DateTime parser, and an absent
        /// or null value throws ArgumentNullException.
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
        /// userErrors must be present, and an empty array yields an empty list. Elements are read
        /// in order, so a single null element or wrong __typename aborts the whole build. A
        /// non-array value makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> Deserialize_NonNullableICreateProduct_ProductCreate_UserErrorsNonNullableArray(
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

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>();

            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                Deserialize_NonNullableICreateProduct_ProductCreate_UserErrors(
                element));
            }

            return list;
        }

        /// <summary>
        /// Each user error needs __typename UserError and a message; its field path is optional.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData Deserialize_NonNullableICreateProduct_ProductCreate_UserErrors(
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

            if (typename?.Equals("UserError", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData(
                        typename,
                        Deserialize_StringNonNullableArray(
                obj.GetPropertyOrNull("field")),
                        Deserialize_NonNullableString(
                obj.GetPropertyOrNull("message")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The list itself is optional: it is null for an absent or JSON-null field, and null! only
        /// quiets the non-nullable return type. Its items are required, so ["title"] gives a
        /// one-item list, null gives null, and ["title", null] throws ArgumentNullException on the
        /// second item.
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
    }
}
