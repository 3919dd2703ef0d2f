/*
 * Turns the JSON data of two collection queries into result data. One builder reads a single
 * nullable collection with its metafields; the other reads a required collections connection with
 * edges, nodes and page info. BuildData takes the top-level property and hands it down one private
 * Deserialize_ method per selection level. Each object method matches __typename ordinally before
 * building its data record and otherwise throws NotSupportedException. Required values throw
 * ArgumentNullException when absent or JSON null, and optional ones yield null. Leaf values go
 * through the parsers each constructor resolves once, and constructor positions a builder does not
 * read get null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Reads one nullable collection object and only its metafields. Every other CollectionData
    /// position is filled with null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollectionBuilder
        : global::StrawberryShake.OperationResultBuilder<IGetCollectionResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// A null factory, or a resolver lacking the ID or String leaf parser, stops construction
        /// with an exception.
        /// </summary>
        public GetCollectionBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IGetCollectionResult> resultDataFactory
            ,global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            ResultDataFactory = resultDataFactory
                ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
        }
        protected override global::StrawberryShake.IOperationResultDataFactory<IGetCollectionResult> ResultDataFactory { get; }
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // A missing or JSON-null collection produces a result holding null, not an error.
            // GetPropertyOrNull covers the absent property, and the called method separately tests
            // ValueKind Null.
            return new GetCollectionResultInfo(Deserialize_IGetCollection_Collection(obj.GetPropertyOrNull("collection")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData? Deserialize_IGetCollection_Collection(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            // GetProperty throws if __typename is missing, so the collection object must include
            // it.
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Collection", global::System.StringComparison.Ordinal) == true)
            {
                var type = __typename;
                // metafields is read before the record is built, so a missing metafields
                // connection throws even though no other collection field is read.
                var deserialized_Metafields = Deserialize_NonNullableIGetCollection_Collection_Metafields(obj.GetPropertyOrNull("metafields"));

                // Positional arguments are the type name, four nulls, a null DateTimeOffset, the
                // metafields connection and a final null. In GetCollectionsBuilder the same
                // constructor receives id second, title fifth, updatedAt seventh and the
                // publication count last.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData(
                    type
                    ,null
                    ,null
                    ,null
                    ,null
                    ,null
                    ,default(global::System.DateTimeOffset?)
                    ,deserialized_Metafields
                    ,null);
            }
            throw new global::System.NotSupportedException();
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData Deserialize_NonNullableIGetCollection_Collection_Metafields(global::System.Text.Json.JsonElement? obj)
        {
            // The connection is required: an absent or null metafields value throws here rather
            // than returning null.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("MetafieldConnection", global::System.StringComparison.Ordinal) == true)
            {
                // Only the exact MetafieldConnection name is accepted; the connection holds just
                // its nodes list.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData(__typename, Deserialize_NonNullableIGetCollection_Collection_Metafields_NodesNonNullableArray(obj.GetPropertyOrNull("nodes")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// nodes is required: an empty array gives an empty list, and an absent or null one throws.
        /// Nodes keep response order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> Deserialize_NonNullableIGetCollection_Collection_Metafields_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var deserialized_Nodes =
                new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData>();
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                deserialized_Nodes.Add(Deserialize_NonNullableIGetCollection_Collection_Metafields_Nodes(item));
            }

            return deserialized_Nodes;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData Deserialize_NonNullableIGetCollection_Collection_Metafields_Nodes(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Metafield", global::System.StringComparison.Ordinal) == true)
            {
                // id, type, key and namespace are all required, and the last two constructor
                // positions are null. All four are read through this builder's
                // Deserialize_NonNullableString.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData(
                    __typename
                    ,Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))
                    ,Deserialize_NonNullableString(obj.GetPropertyOrNull("type"))
                    ,Deserialize_NonNullableString(obj.GetPropertyOrNull("key"))
                    ,Deserialize_NonNullableString(obj.GetPropertyOrNull("namespace"))
                    ,null
                    ,null);
            }
            throw new global::System.NotSupportedException();
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // In this builder the string helper parses with _iDParser, so every string leaf read
            // here, including type, key and namespace, takes the ID parser's path.
            return _iDParser.Parse(obj.Value.GetString())!;
        }
    }

    /// <summary>
    /// Reads one page of collections: each edge's cursor and collection node, plus pageInfo with
    /// hasNextPage and endCursor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollectionsBuilder
        : global::StrawberryShake.OperationResultBuilder<IGetCollectionsResult>
    {
        /// <summary>
        /// Int parser, used only for the publication count.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Boolean parser, used only for hasNextPage.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        /// <summary>
        /// Converts the serialized string form into a DateTimeOffset; used only for updatedAt.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.DateTimeOffset> _dateTimeParser;
        /// <summary>
        /// Each of the five parsers must resolve, or construction fails with an ArgumentException
        /// that names the missing GraphQL type. They are looked up once and reused for every
        /// response this builder handles.
        /// </summary>
        public GetCollectionsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<IGetCollectionsResult> resultDataFactory
            ,global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            ResultDataFactory = resultDataFactory
                ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `Boolean` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
            _dateTimeParser = serializerResolver.GetLeafValueParser<string, global::System.DateTimeOffset>("DateTime")
                ?? throw new global::System.ArgumentException(
                    "No serializer for type `DateTime` found.");
        }
        protected override global::StrawberryShake.IOperationResultDataFactory<IGetCollectionsResult> ResultDataFactory { get; }
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // collections is required: unlike GetCollectionBuilder, an absent or null field throws
            // ArgumentNullException rather than yielding a null result.
            return new GetCollectionsResultInfo(Deserialize_NonNullableIGetCollections_Collections(obj.GetPropertyOrNull("collections")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData Deserialize_NonNullableIGetCollections_Collections(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            // GetProperty throws if the connection object lacks __typename.
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("CollectionConnection", global::System.StringComparison.Ordinal) == true)
            {
                // C# evaluates arguments left to right, so edges are deserialized before pageInfo,
                // and an error in any edge surfaces before a pageInfo problem.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData(__typename, Deserialize_NonNullableIGetCollections_Collections_EdgesNonNullableArray(obj.GetPropertyOrNull("edges")), Deserialize_NonNullableIGetCollections_Collections_PageInfo(obj.GetPropertyOrNull("pageInfo")));
            }
            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData> Deserialize_NonNullableIGetCollections_Collections_EdgesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var deserialized_Edges =
                new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData>();
            // Edges keep server order. An empty edges array gives an empty list, and one malformed
            // edge aborts the whole page.
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                deserialized_Edges.Add(Deserialize_NonNullableIGetCollections_Collections_Edges(item));
            }

            return deserialized_Edges;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData Deserialize_NonNullableIGetCollections_Collections_Edges(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            // Only the exact CollectionEdge name is accepted; any other type name throws
            // NotSupportedException.
            if (__typename?.Equals("CollectionEdge", global::System.StringComparison.Ordinal) == true)
            {
                // cursor is required and read as a plain string, and the node must be a
                // Collection.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("cursor")), Deserialize_NonNullableIGetCollections_Collections_Edges_Node(obj.GetPropertyOrNull("node")));
            }
            throw new global::System.NotSupportedException();
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Here strings use _stringParser, so id, title, cursor, key and value in this builder
            // go through the String parser, unlike GetCollectionBuilder.
            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData Deserialize_NonNullableIGetCollections_Collections_Edges_Node(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            // A node with any other __typename, such as a different object type, throws
            // NotSupportedException after the match fails.
            if (__typename?.Equals("Collection", global::System.StringComparison.Ordinal) == true)
            {
                var type = __typename;
                // id, title and metafields are read into locals first. updatedAt and
                // availablePublicationsCount are read inside the argument list after them, so
                // errors appear in that order.
                var deserialized_Id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var deserialized_Title = Deserialize_NonNullableString(obj.GetPropertyOrNull("title"));
                var deserialized_Metafields = Deserialize_NonNullableIGetCollections_Collections_Edges_Node_Metafields(obj.GetPropertyOrNull("metafields"));

                // Positions three, four and six stay null because this selection does not read
                // them.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData(
                    type
                    ,deserialized_Id
                    ,null
                    ,null
                    ,deserialized_Title
                    ,null
                    ,Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("updatedAt"))
                    ,deserialized_Metafields
                    ,Deserialize_IGetCollections_Collections_Edges_Node_AvailablePublicationsCount(obj.GetPropertyOrNull("availablePublicationsCount")));
            }
            throw new global::System.NotSupportedException();
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData Deserialize_NonNullableIGetCollections_Collections_Edges_Node_Metafields(global::System.Text.Json.JsonElement? obj)
        {
            // The metafields connection is required on each node, so a node without it throws
            // ArgumentNullException.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("MetafieldConnection", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData(__typename, Deserialize_NonNullableIGetCollections_Collections_Edges_Node_Metafields_NodesNonNullableArray(obj.GetPropertyOrNull("nodes")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same rules as the other nodes list: required, order kept, empty array gives an empty
        /// list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> Deserialize_NonNullableIGetCollections_Collections_Edges_Node_Metafields_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var deserialized_Nodes =
                new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData>();
            foreach (global::System.Text.Json.JsonElement item in obj.Value.EnumerateArray())
            {
                deserialized_Nodes.Add(Deserialize_NonNullableIGetCollections_Collections_Edges_Node_Metafields_Nodes(item));
            }

            return deserialized_Nodes;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData Deserialize_NonNullableIGetCollections_Collections_Edges_Node_Metafields_Nodes(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Metafield", global::System.StringComparison.Ordinal) == true)
            {
                // This selection reads id, key and value, leaving type, namespace and the last
                // position null. GetCollectionBuilder does the reverse, reading type and namespace
                // but not value.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData(
                    __typename
                    ,Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))
                    ,null
                    ,Deserialize_NonNullableString(obj.GetPropertyOrNull("key"))
                    ,null
                    ,Deserialize_NonNullableString(obj.GetPropertyOrNull("value"))
                    ,null);
            }
            throw new global::System.NotSupportedException();
        }

        private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The DateTime parser converts the string into a DateTimeOffset. GetString throws if
            // updatedAt is not a JSON string.
            return _dateTimeParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Example: {"__typename":"Count","count":3} yields CountData with 3. Null or an absent
        /// property yields null, and any other __typename throws NotSupportedException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CountData? Deserialize_IGetCollections_Collections_Edges_Node_AvailablePublicationsCount(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Count", global::System.StringComparison.Ordinal) == true)
            {
                // count is required inside a present Count object, so {"__typename":"Count"}
                // throws ArgumentNullException.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CountData(__typename, Deserialize_NonNullableInt32(obj.GetPropertyOrNull("count")));
            }
            throw new global::System.NotSupportedException();
        }

        private int Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetInt32 throws FormatException when the number does not fit an Int32, for example
            // 3000000000, and InvalidOperationException when the value is not a number.
            return _intParser.Parse(obj.Value.GetInt32())!;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData Deserialize_NonNullableIGetCollections_Collections_PageInfo(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("PageInfo", global::System.StringComparison.Ordinal) == true)
            {
                // hasNextPage is required and endCursor is optional. Example:
                // {"__typename":"PageInfo","hasNextPage":false,"endCursor":null} gives
                // PageInfoData with false and a null cursor.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData(__typename, Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("hasNextPage")), Deserialize_String(obj.GetPropertyOrNull("endCursor")));
            }
            throw new global::System.NotSupportedException();
        }

        private bool Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetBoolean accepts only JSON true or false and throws InvalidOperationException for
            // anything else, including the strings "true" or "false".
            return _booleanParser.Parse(obj.Value.GetBoolean())!;
        }

        /// <summary>
        /// Nullable counterpart of Deserialize_NonNullableString: an absent or JSON-null value
        /// returns null instead of throwing, and a present string goes through _stringParser.
        /// </summary>
        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString());
        }
    }
}
