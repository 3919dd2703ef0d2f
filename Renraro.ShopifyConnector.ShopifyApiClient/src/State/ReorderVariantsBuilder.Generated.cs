/*
 * Converts the JSON data of a productVariantsBulkReorder mutation response into a
 * ProductVariantsBulkReorderPayloadData holding its type name and a list of
 * ProductVariantsBulkReorderUserErrorData. BuildData reads the productVariantsBulkReorder
 * property, and the nested readers then walk the userErrors array and each error's field path and
 * message. A missing or null payload becomes null. The userErrors array, each error and each
 * message are required and throw ArgumentNullException when missing or null. Every object must
 * carry the exact expected __typename or NotSupportedException is thrown. Leaf strings are
 * converted by parsers that the constructor resolves once from the serializer resolver.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using System.Text.Json;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// StrawberryShake's OperationResultBuilder calls BuildData for the data info and uses
    /// ResultDataFactory to create the IReorderVariantsResult from it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ReorderVariantsBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string>
            _iDParser;
        /// <summary>
        /// Int values are read as int and stay int, so this parser maps int to int, unlike the
        /// string-based ID and String parsers.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int>
            _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string>
            _stringParser;

        /// <summary>
        /// Throws ArgumentNullException for a null factory; the resolver must provide ID, Int and
        /// String parsers, and the first one missing in that order is named in the
        /// ArgumentException.
        /// </summary>
        public ReorderVariantsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<
                Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult>
                resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory =
                resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>(
                "ID") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>(
                "String") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
                Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult>
            ResultDataFactory { get; }

        /// <summary>
        /// Only productVariantsBulkReorder is read from the data object; its absence or a null
        /// value results in a null payload.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            return new ReorderVariantsResultInfo(
                Deserialize_IReorderVariants_ProductVariantsBulkReorder(
                    obj.GetPropertyOrNull("productVariantsBulkReorder")));
        }

        /// <summary>
        /// Nullable payload: null is returned before __typename is read, and a present object
        /// without __typename makes GetProperty throw KeyNotFoundException.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.State.
            ProductVariantsBulkReorderPayloadData?
            Deserialize_IReorderVariants_ProductVariantsBulkReorder(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            string? typeName;
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            // Ordinal and case-sensitive: only the exact text ProductVariantsBulkReorderPayload
            // passes, and a null __typename becomes false through ?? false.
            if (typeName?.Equals(
                    "ProductVariantsBulkReorderPayload",
                    global::System.StringComparison.Ordinal) ?? false)
            {
                // Besides the type name, the payload holds just the converted userErrors list.
                return new
                    Renraro.ShopifyConnector.ShopifyApiClient.State.
                    ProductVariantsBulkReorderPayloadData(
                    typeName,
                    Deserialize_NonNullableIReorderVariants_ProductVariantsBulkReorder_UserErrorsNonNullableArray(
                        obj.GetPropertyOrNull("userErrors")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required array: a missing or null value throws ArgumentNullException, [] gives an empty
        /// list, and a non-array value makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<
            Renraro.ShopifyConnector.ShopifyApiClient.State.
            ProductVariantsBulkReorderUserErrorData>
            Deserialize_NonNullableIReorderVariants_ProductVariantsBulkReorder_UserErrorsNonNullableArray(
                global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var tmp =
                new global::System.Collections.Generic.List<
                    Renraro.ShopifyConnector.ShopifyApiClient.State.
                    ProductVariantsBulkReorderUserErrorData>();
            // Errors are kept in response order; one element that fails conversion aborts the
            // entire list.
            foreach (System.Text.Json.JsonElement tmp2 in obj.Value.EnumerateArray())
            {
                tmp.Add(
                    Deserialize_NonNullableIReorderVariants_ProductVariantsBulkReorder_UserErrors(
                        tmp2));
            }

            return
                tmp;
        }

        /// <summary>
        /// Every element must be a non-null object whose __typename is
        /// ProductVariantsBulkReorderUserError. For example,
        /// {"__typename":"ProductVariantsBulkReorderUserError","field":["positions","0"],"message":"m"}
        /// yields a two-item field path and the message "m".
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.State.
            ProductVariantsBulkReorderUserErrorData
            Deserialize_NonNullableIReorderVariants_ProductVariantsBulkReorder_UserErrors(
                global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typeName;
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals(
                    "ProductVariantsBulkReorderUserError",
                    global::System.StringComparison.Ordinal) ?? false)
            {
                return new
                    Renraro.ShopifyConnector.ShopifyApiClient.State.
                    ProductVariantsBulkReorderUserErrorData(
                    typeName,
                    Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")),
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The field path may be missing or null, giving a null list, while [] gives an empty list;
        /// each entry must be a non-null string, or the string reader throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>?
            Deserialize_StringNonNullableArray(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var tmp3 =
                new global::System.Collections.Generic.List<string>();
            foreach (System.Text.Json.JsonElement tmp4 in obj.Value.EnumerateArray())
            {
                tmp3.Add(
                    Deserialize_NonNullableString(tmp4));
            }

            return
                tmp3;
        }

        /// <summary>
        /// Required string: a missing element or JSON null throws ArgumentNullException, and
        /// GetString throws InvalidOperationException for any non-string value, which keeps the
        /// following ! from ever seeing null.
        /// </summary>
        private string Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Messages and field-path entries are both converted by the String scalar parser.
            return
                _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
