/*
 * Turns the JSON payload of a metafield-definitions query into data records. BuildData reads the
 * top-level metafieldDefinitions field and passes it down a chain of private Deserialize methods:
 * one for each nested object (connection, edge array, edge, node, node type, page info) and one
 * for each scalar kind. Each object method rejects a missing or JSON-null element with
 * ArgumentNullException. It then reads __typename and builds its record only when that name
 * matches exactly; any other name throws NotSupportedException. Scalars go through leaf parsers
 * that the constructor resolves once, by GraphQL scalar name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using T = Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitionsBuilder : global::StrawberryShake.OperationResultBuilder<IGetMetafieldDefinitionsResult>
    {
        /// <summary>
        /// Leaf parsers are keyed by GraphQL scalar name and looked up once at construction, so
        /// deserialization never touches the resolver again.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType> _metafieldOwnerTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;

        /// <inheritdoc />
        public GetMetafieldDefinitionsBuilder(
            IOperationResultDataFactory<IGetMetafieldDefinitionsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            // A null factory is rejected at once, so the ResultDataFactory property can never hand
            // the base class a null.
            ResultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
            // Each lookup throws ArgumentException when the resolver returns null. A constructed
            // builder therefore holds every parser it declares, and a resolver missing any of
            // these five names cannot produce a builder.
            _metafieldOwnerTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType>("MetafieldOwnerType") ?? throw new ArgumentException("No serializer for type `MetafieldOwnerType` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? throw new ArgumentException("No serializer for type `Boolean` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new ArgumentException("No serializer for type `ID` found.");
        }

        /// <inheritdoc />
        protected override IOperationResultDataFactory<IGetMetafieldDefinitionsResult> ResultDataFactory { get; }

        /// <inheritdoc />
        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // An absent property becomes null here. The next method turns that null into
            // ArgumentNullException, so a response without metafieldDefinitions fails as a whole
            // rather than yielding partial data.
            var metafieldDefinitions = obj.GetPropertyOrNull("metafieldDefinitions");
            return new GetMetafieldDefinitionsResultInfo
            (
                Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions(metafieldDefinitions)
            );
        }

        /// <summary>
        /// Treats the connection as a required field: there is no null return path, only a record
        /// or an exception.
        /// </summary>
        private T.MetafieldDefinitionConnectionData Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions(JsonElement? obj)
        {
            // A property missing from the JSON and one present with the value null are handled
            // identically, since both are errors for this required field.
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            string __typename;
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            objValue = obj.Value;
            // GetProperty throws KeyNotFoundException when __typename is absent. Every object this
            // builder reads must therefore carry __typename in the response.
            objValue = objValue.GetProperty("__typename");
            __typename = objValue.GetString();
            // The comparison is ordinal and case-sensitive, so "metafieldDefinitionConnection"
            // fails. The == true test also sends a JSON-null __typename, for which GetString
            // returns null, to the NotSupportedException below.
            if (__typename?.Equals("MetafieldDefinitionConnection", global::System.StringComparison.Ordinal) == true)
            {
                var edges = obj.GetPropertyOrNull("edges");
                var pageInfo = obj.GetPropertyOrNull("pageInfo");
                return new T.MetafieldDefinitionConnectionData
                (
                    __typename,
                    Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_EdgesNonNullableArray(edges),
                    Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_PageInfo(pageInfo)
                );
            }
            // Reached for any __typename other than the one concrete type this field accepts.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds the edge list in response order. For example, an edges array of three objects
        /// gives a three-element list whose item i comes from edges[i], and an empty array gives an
        /// empty list. EnumerateArray throws InvalidOperationException when the value is not a JSON
        /// array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<T.MetafieldDefinitionEdgeData> Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_EdgesNonNullableArray(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var temp = new global::System.Collections.Generic.List<T.MetafieldDefinitionEdgeData>();
            foreach (var objValueElement in objValue.EnumerateArray())
            {
            // A JSON null inside the array reaches the edge method's null-kind check and throws,
            // so a single null edge aborts the whole list.
            temp.Add(Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges(objValueElement));
            }
            return temp;
            }
        /// <summary>
        /// Unwraps one edge; its only payload is the required node.
        /// </summary>
        private T.MetafieldDefinitionEdgeData Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            string __typename;
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            objValue = obj.Value;
            objValue = objValue.GetProperty("__typename");
            __typename = objValue.GetString();
            if (__typename?.Equals("MetafieldDefinitionEdge", global::System.StringComparison.Ordinal) == true)
            {
                var node = obj.GetPropertyOrNull("node");
                return new T.MetafieldDefinitionEdgeData
                (
                    __typename,
                    Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node(node)
                );
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads a definition node. Its id, namespace, key and name are all required strings, and
        /// its type is a nested required object. Absence or null in any of the five throws.
        /// </summary>
        private T.MetafieldDefinitionData Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            string __typename;
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            objValue = obj.Value;
            objValue = objValue.GetProperty("__typename");
            __typename = objValue.GetString();
            if (__typename?.Equals("MetafieldDefinition", global::System.StringComparison.Ordinal) == true)
            {
                var id = obj.GetPropertyOrNull("id");
                // The @ prefix is needed because namespace is a C# keyword.
                var @namespace = obj.GetPropertyOrNull("namespace");
                var key = obj.GetPropertyOrNull("key");
                var name = obj.GetPropertyOrNull("name");
                var type = obj.GetPropertyOrNull("type");
                return new T.MetafieldDefinitionData
                (
                    __typename,
                    Deserialize_NonNullableString(id),
                    Deserialize_NonNullableString(@namespace),
                    Deserialize_NonNullableString(key),
                    Deserialize_NonNullableString(name),
                    Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type(type)
                );
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shared by id, namespace, key, name and the type name. Each value is read with GetString,
        /// which throws InvalidOperationException when the element is not a JSON string (a numeric
        /// id such as 5, for instance), and is then passed through the parser held in _iDParser.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            // The null-forgiving operator only silences the nullable warning; the parser's return
            // value is used as is.
            return _iDParser.Parse(objValue.GetString())!;
        }

        /// <summary>
        /// Deserializes the node's type object; only its name is read.
        /// </summary>
        private T.MetafieldDefinitionTypeData Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            string __typename;
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            objValue = obj.Value;
            objValue = objValue.GetProperty("__typename");
            __typename = objValue.GetString();
            if (__typename?.Equals("MetafieldDefinitionType", global::System.StringComparison.Ordinal) == true)
            {
                var name = obj.GetPropertyOrNull("name");
                return new T.MetafieldDefinitionTypeData
                (
                    __typename,
                    Deserialize_NonNullableString(name)
                );
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Page info carries the pagination state. hasNextPage is required and endCursor is
        /// optional. For a last page such as {"hasNextPage": false, "endCursor": null}, this yields
        /// false with a null cursor.
        /// </summary>
        private T.PageInfoData Deserialize_NonNullableIGetMetafieldDefinitions_MetafieldDefinitions_PageInfo(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            string __typename;
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            objValue = obj.Value;
            objValue = objValue.GetProperty("__typename");
            __typename = objValue.GetString();
            if (__typename?.Equals("PageInfo", global::System.StringComparison.Ordinal) == true)
            {
                var hasNextPage = obj.GetPropertyOrNull("hasNextPage");
                var endCursor = obj.GetPropertyOrNull("endCursor");
                return new T.PageInfoData
                (
                    __typename,
                    Deserialize_NonNullableBoolean(hasNextPage),
                    Deserialize_String(endCursor)
                );
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Absent or JSON null throws, so every page info must state hasNextPage explicitly.
        /// </summary>
        private global::System.Boolean Deserialize_NonNullableBoolean(JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            // GetBoolean accepts only JSON true or false. A string such as "true" throws
            // InvalidOperationException.
            return _booleanParser.Parse(objValue.GetBoolean())!;
        }

        /// <summary>
        /// The only lenient reader in the chain: an absent property and a JSON null both return
        /// null instead of throwing. It is used for endCursor alone.
        /// </summary>
        private global::System.String? Deserialize_String(JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }
            var objValue = obj.Value;
            if(objValue.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // A non-string value, such as a number, still throws here even though null is allowed.
            return _stringParser.Parse(objValue.GetString());
        }
    }
}
