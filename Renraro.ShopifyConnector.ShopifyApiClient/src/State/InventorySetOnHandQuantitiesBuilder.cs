/*
 * Deserializes the JSON data of the on-hand quantity mutation into an
 * InventorySetOnHandQuantitiesResultInfo for InventorySetOnHandQuantitiesResultFactory. Parsing
 * runs top-down from the inventorySetOnHandQuantities property through the payload, its userErrors
 * array, each user error and its field strings, with one private method per level calling the
 * next. Object levels dispatch on __typename and accept a single name each. The top payload is the
 * only value allowed to be null; below it, missing required values throw.
 */
#pragma warning disable CS1591
#pragma warning disable CS8618
#pragma warning disable CS0169
#pragma warning disable CA1011
#nullable enable

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetOnHandQuantitiesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult>
    {
        /// <summary>
        /// String, ID and Int leaf parsers, looked up once by scalar name; string values in the
        /// methods below go through _stringParser.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;

        /// <summary>
        /// A null factory throws ArgumentNullException first. Parsers are then resolved in the
        /// order String, ID, Int, so when several are missing, the String error is the one
        /// reported.
        /// </summary>
        public InventorySetOnHandQuantitiesBuilder( StrawberryShake.IOperationResultDataFactory<Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult> resultDataFactory, StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
                throw new global::System.ArgumentException("No serializer for type `Int` found.");
        }

        /// <summary>
        /// Supplied once by the constructor to the OperationResultBuilder base.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult> ResultDataFactory { get; }

        /// <summary>
        /// Reads inventorySetOnHandQuantities from the data object, where a missing property reads
        /// as null, and wraps the deserialized payload, possibly null, in an
        /// InventorySetOnHandQuantitiesResultInfo.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesResultInfo(Deserialize_IInventorySetOnHandQuantities_InventorySetOnHandQuantities(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "inventorySetOnHandQuantities")));
        }

            /// <summary>
            /// An absent or null payload gives null; otherwise __typename must exist and match
            /// InventorySetOnHandQuantitiesPayload exactly (the comparison is ordinal, so case
            /// matters), or NotSupportedException is thrown.
            /// </summary>
            private Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesPayloadData? Deserialize_IInventorySetOnHandQuantities_InventorySetOnHandQuantities(global::System.Text.Json.JsonElement? obj)
            {
                if (!obj.HasValue)
                {
                    return null;
                }
                if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
                {
                    return null;
                }
                string? typeName =
                    obj.Value.GetProperty("__typename").GetString();
                if (typeName?.Equals("InventorySetOnHandQuantitiesPayload", global::System.StringComparison.Ordinal) == true)
                {
                    // The payload keeps the typename it was matched with, which the result factory
                    // checks again.
                    return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesPayloadData(typeName,
                        Deserialize_NonNullableIInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrorsNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "userErrors")));
                }
                throw new global::System.NotSupportedException();
            }

            /// <summary>
            /// The userErrors array is required, so an absent or JSON-null value throws
            /// ArgumentNullException. Elements are read in order, so two errors in the response
            /// give a two-entry list in the same order; an empty array gives an empty list.
            /// </summary>
            private System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData>  Deserialize_NonNullableIInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
            {
                if (!obj.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
                {
                    throw new global::System.ArgumentNullException();
                }

                var userErrors = new System.Collections.Generic.List<Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData>();

                foreach ( global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
                {
                    userErrors.Add(Deserialize_NonNullableIInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors(element));
                }
                return userErrors;
            }

            /// <summary>
            /// Worked case:
            /// {"__typename":"InventorySetOnHandQuantitiesUserError","field":null,"message":"m"}
            /// gives data with that typename, Field null and Message "m"; a UserError typename here
            /// would throw NotSupportedException.
            /// </summary>
            private Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData  Deserialize_NonNullableIInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors(global::System.Text.Json.JsonElement? obj)
            {
                if (!obj.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
                {
                    throw new global::System.ArgumentNullException();
                }
                string? typeName =
                    obj.Value.GetProperty("__typename").GetString();
                if (typeName?.Equals("InventorySetOnHandQuantitiesUserError", global::System.StringComparison.Ordinal) == true)
                {
                    // field is optional, but message is required, and a missing message throws
                    // ArgumentNullException before the data object is built.
                    return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData(typeName,
                        Deserialize_StringNonNullableArray(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "field")),
                        Deserialize_NonNullableString(global::StrawberryShake.Json.JsonElementExtensions.GetPropertyOrNull(obj, "message")));
                }
                throw new global::System.NotSupportedException();
            }

                /// <summary>
                /// Returns null, not an empty list, for an absent or null field value; each entry
                /// inside a present array must be a non-null string, or the per-string reader
                /// throws.
                /// </summary>
                private global::System.Collections.Generic.IReadOnlyList<string>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
                {
                    if (!obj.HasValue)
                    {
                        return null;
                    }
                    if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
                    {
                        return null;
                    }

                    var values = new System.Collections.Generic.List<string>();

                    foreach ( global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
                    {
                        values.Add(Deserialize_NonNullableString(element));
                    }
                    return values;
                }

                    /// <summary>
                    /// Absent or JSON-null values throw ArgumentNullException, and a non-string
                    /// JSON value makes GetString throw InvalidOperationException; otherwise the
                    /// text passes through the String parser, and the result is asserted non-null.
                    /// </summary>
                    private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
                    {
                        if (!obj.HasValue)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        if (obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null)
                        {
                            throw new global::System.ArgumentNullException();
                        }
                        return _stringParser.Parse(obj.Value.GetString())!;
                    }
    }
}
