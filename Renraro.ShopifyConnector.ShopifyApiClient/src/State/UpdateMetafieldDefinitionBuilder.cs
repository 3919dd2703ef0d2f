/*
 * Turns the JSON data of a metafield-definition update response into an
 * UpdateMetafieldDefinitionResultInfo, reading it one selected field at a time. BuildData takes
 * the metafieldDefinitionUpdate root field and passes it to the payload reader. That reader hands
 * updatedDefinition, an object with only an id, and the userErrors list to their own readers, and
 * each error entry yields a field path and a message. Leaf strings go through the String and ID
 * parsers that the constructor resolves once; these parsers are the only state the methods share.
 * Nullable fields become null when they are missing or JSON null, required ones throw
 * ArgumentNullException, and an object whose __typename differs from the expected name throws
 * NotSupportedException.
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
    /// The state builder for <see cref="UpdateMetafieldDefinition"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMetafieldDefinitionBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult>
    {
        /// <summary>
        /// Both parsers map a JSON string to a .NET string, but the resolver hands them out per
        /// GraphQL scalar name, "String" and "ID", so each kind of leaf keeps its own parser.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;

        /// <summary>
        /// Resolves both parsers before any response is read, so a resolver with no parser
        /// registered for either scalar fails here with ArgumentException instead of during the
        /// first build. A null resultDataFactory throws ArgumentNullException.
        /// </summary>
        public UpdateMetafieldDefinitionBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
        }

        /// <summary>
        /// Factory the base class uses to create the typed IUpdateMetafieldDefinitionResult from
        /// the info that BuildData returns.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult> ResultDataFactory { get; }

        /// <summary>
        /// obj is the object that holds the operation's root fields. A missing or null
        /// metafieldDefinitionUpdate is not an error: the result info still gets built, with a null
        /// payload.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateMetafieldDefinitionResultInfo(Deserialize_IUpdateMetafieldDefinition_MetafieldDefinitionUpdate(obj.GetPropertyOrNull("metafieldDefinitionUpdate")));
        }

        /// <summary>
        /// Nullable object field: it returns null for an absent or JSON-null element. Otherwise
        /// __typename must equal "MetafieldDefinitionUpdatePayload" under an ordinal,
        /// case-sensitive comparison, so a null name, a different name or a different casing falls
        /// through to NotSupportedException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionUpdatePayloadData? Deserialize_IUpdateMetafieldDefinition_MetafieldDefinitionUpdate(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // GetProperty, unlike GetPropertyOrNull, throws KeyNotFoundException when the object
            // has no __typename, and it does so before any child is read.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("MetafieldDefinitionUpdatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                // Arguments are evaluated left to right, so a failure inside updatedDefinition is
                // raised before userErrors is looked at, and any exception aborts the whole
                // payload.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionUpdatePayloadData(typeName, updatedDefinition: Deserialize_IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("updatedDefinition")), userErrors: Deserialize_NonNullableIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrorsNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("userErrors")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Has the same shape as the payload reader but is keyed on "MetafieldDefinition". The
        /// definition itself may be null, but once it is present its id is required, so an object
        /// without id throws ArgumentNullException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionData? Deserialize_IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("MetafieldDefinition", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// userErrors is required at both levels: a missing or null array throws
        /// ArgumentNullException, and so does a null entry. An empty array yields an empty list
        /// with Count 0.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionUpdateUserErrorData> Deserialize_NonNullableIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionUpdateUserErrorData>();
            // EnumerateArray throws InvalidOperationException when the element is not a JSON
            // array.
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors(item));
            }
            return list;
        }

        /// <summary>
        /// Each entry must carry __typename "MetafieldDefinitionUpdateUserError"; field may be
        /// missing or null, but message may not. Example:
        /// {"__typename":"MetafieldDefinitionUpdateUserError","field":["definition","key"],"message":"m"}
        /// gives field ["definition","key"] and message "m".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionUpdateUserErrorData Deserialize_NonNullableIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("MetafieldDefinitionUpdateUserError", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionUpdateUserErrorData(typeName, field: Deserialize_StringNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("field")), message: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("message")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The list itself may be absent or null and then becomes null, but each element goes
        /// through Deserialize_NonNullableString, so ["a", null] throws on its second item.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::System.String>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::System.String>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(item));
            }
            return list;
        }

        /// <summary>
        /// Required ID leaf: missing or null throws ArgumentNullException. The null-forgiving
        /// GetString is reached only after both null cases are rejected, and a non-string value
        /// such as a JSON number makes GetString throw InvalidOperationException.
        /// </summary>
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

            return _iDParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required String leaf: it runs the same two null checks as the ID reader but sends the
        /// text through the String parser.
        /// </summary>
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

            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
