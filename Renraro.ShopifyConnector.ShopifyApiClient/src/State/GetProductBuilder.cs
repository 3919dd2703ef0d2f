/*
 * Converts the data part of a GetProduct GraphQL response, given as a System.Text.Json element,
 * into a tree of state records rooted at GetProductResultInfo. BuildData starts at the "product"
 * field. Each private Deserialize method handles one position in the selection: it checks for a
 * missing or null element, reads "__typename", builds the matching record and recurses into its
 * child fields, so the call tree follows the JSON nesting. Scalar leaves end in five parsers that
 * the constructor resolves once and every call shares. Only the product itself and its
 * videoSourceUrls may be absent or null. Anywhere else a missing value throws
 * ArgumentNullException and an unexpected type name throws NotSupportedException, either of which
 * aborts the whole build.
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
    /// The state builder for <see cref="GetProduct"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult>
    {
        /// <summary>
        /// Parser for the GraphQL ID scalar. Its serialized and runtime types are both string, so
        /// IDs stay text from JSON to record.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        /// <summary>
        /// Parser for the String scalar. Every required text field that is not an ID goes through
        /// it, including metafield type, key, namespace and value, and option and option-value
        /// names.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        /// <summary>
        /// Parser for the Int scalar; option positions are the only values that pass through it. It
        /// receives a number already read by JsonElement.GetInt32, so range checking happens before
        /// the parser sees the value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
        /// <summary>
        /// Converts the serialized string of a media item's status into the generated MediaStatus
        /// type. All four media kinds use it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus> _mediaStatusParser;
        /// <summary>
        /// Converts the serialized string of a media item's content type into the generated
        /// MediaContentType type. It is shared by all four media kinds.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType> _mediaContentTypeParser;

        /// <summary>
        /// Resolves every scalar parser up front, so a builder with a missing registration fails
        /// here and not partway through a response. The resolver is used only inside the
        /// constructor and is not stored in a field.
        /// </summary>
        public GetProductBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            // Rejects a null factory at construction rather than when a result is first built. The
            // value is exposed to the base class through the read-only override below.
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Each lookup is keyed by the GraphQL scalar name and the serialized/runtime type
            // pair. If the resolver returns null, the ?? turns that into an ArgumentException
            // naming the missing scalar.
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            // ID and String both map string to string but are resolved under separate names, so
            // each scalar uses whatever parser is registered for it.
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            // The Int parser is typed Int32 to Int32 because the JSON number is read with GetInt32
            // before parsing, not as a string.
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
            // The two enum parsers are the only ones whose runtime type differs from the
            // serialized string type.
            _mediaStatusParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus>("MediaStatus") ?? throw new global::System.ArgumentException("No serializer for type `MediaStatus` found.");
            _mediaContentTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType>("MediaContentType") ?? throw new global::System.ArgumentException("No serializer for type `MediaContentType` found.");
        }

        /// <summary>
        /// Set once in the constructor and never reassigned. It supplies the base class with the
        /// factory for IGetProductResult.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult> ResultDataFactory { get; }

        /// <summary>
        /// Reads only the "product" property of obj, so other properties on the element are
        /// ignored. The returned info object wraps that product record, which may be null.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // GetPropertyOrNull hands a nullable element to the product method. A missing
            // "product" key and an explicit JSON null both become a null product rather than an
            // exception.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetProductResultInfo(Deserialize_IGetProduct_Product(obj.GetPropertyOrNull("product")));
        }

        /// <summary>
        /// Nullable entry for the product object. Unlike the NonNullable methods below, it returns
        /// null for a missing or JSON-null element instead of throwing.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Deserialize_IGetProduct_Product(global::System.Text.Json.JsonElement? obj)
        {
            // There are two empty cases. obj is null when the property was not present, while
            // ValueKind Null means it was present with a JSON null value; both are treated the
            // same here.
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            // Every object reached here must carry "__typename". JsonElement.GetProperty throws
            // KeyNotFoundException when it is absent, so the query must select it at each level.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            // The comparison is ordinal and case-sensitive, so "product" would not match. A JSON
            // null __typename makes typeName null, the ?? false takes the no-match path, and the
            // method throws NotSupportedException.
            if (typeName?.Equals("Product", global::System.StringComparison.Ordinal) ?? false)
            {
                // All five children are read from the same element. Collections, metafields, media
                // and options are required and throw if missing, while videoSourceUrls may be
                // absent and becomes null. The matched typename string is stored on the record as
                // well.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData(typeName, collections: Deserialize_NonNullableIGetProduct_Product_Collections(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("collections")), metafields: Deserialize_NonNullableIGetProduct_Product_Metafields(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("metafields")), media: Deserialize_NonNullableIGetProduct_Product_Media(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("media")), options: Deserialize_NonNullableIGetProduct_Product_OptionsNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("options")), videoSourceUrls: Deserialize_IGetProduct_Product_VideoSourceUrls(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("videoSourceUrls")));
            }

            // Reached for any other __typename; for example, an object reporting "Collection" at
            // the product position ends here. The exception has no message, so callers see only
            // its type.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required collections connection. A missing or null value throws ArgumentNullException
        /// without a parameter name, and this aborts the whole product, not just this field.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData Deserialize_NonNullableIGetProduct_Product_Collections(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("CollectionConnection", global::System.StringComparison.Ordinal) ?? false)
            {
                // Only the edges list is read from the connection; no paging fields are read.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData(typeName, edges: Deserialize_NonNullableIGetProduct_Product_Collections_EdgesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("edges")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// List shape used for every required array in this builder. A missing or null value
        /// throws, an empty JSON array gives an empty list, and elements keep their JSON order.
        /// EnumerateArray throws InvalidOperationException if the value is an object or scalar
        /// instead of an array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData> Deserialize_NonNullableIGetProduct_Product_Collections_EdgesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A new List is built on each call and returned as IReadOnlyList; nothing is cached
            // between responses.
            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // Every element is required. A null entry in the array throws
                // ArgumentNullException from the element method, so one bad edge fails the entire
                // list and the product with it.
                list.Add(Deserialize_NonNullableIGetProduct_Product_Collections_Edges(item));
            }
            return list;
        }

        /// <summary>
        /// An edge only wraps its node. A missing or null node is an error, as is any __typename
        /// other than "CollectionEdge".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData Deserialize_NonNullableIGetProduct_Product_Collections_Edges(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("CollectionEdge", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData(typeName, node: Deserialize_NonNullableIGetProduct_Product_Collections_Edges_Node(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("node")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Required collection node at the end of an edge. Its own __typename must be exactly
        /// "Collection".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData Deserialize_NonNullableIGetProduct_Product_Collections_Edges_Node(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("Collection", global::System.StringComparison.Ordinal) ?? false)
            {
                // A collection contributes only its id, read through the ID parser; no other
                // collection field is read from the response.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Product-level metafield connection. Unlike collections, it reads a flat "nodes" array
        /// instead of edges with nested nodes.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData Deserialize_NonNullableIGetProduct_Product_Metafields(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("MetafieldConnection", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData(typeName, nodes: Deserialize_NonNullableIGetProduct_Product_Metafields_NodesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("nodes")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Same list rules as the collection edges: order is kept, an empty array is allowed and
        /// null elements are rejected.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> Deserialize_NonNullableIGetProduct_Product_Metafields_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetProduct_Product_Metafields_Nodes(item));
            }
            return list;
        }

        /// <summary>
        /// Product-level metafield. It builds MetafieldData from id, type, key and namespace and
        /// does not read value, unlike the media-image metafields further down, which read id, key
        /// and value.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData Deserialize_NonNullableIGetProduct_Product_Metafields_Nodes(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("Metafield", global::System.StringComparison.Ordinal) ?? false)
            {
                // @namespace escapes the C# keyword so the argument name can match the JSON field
                // "namespace". All four fields are required and throw ArgumentNullException when
                // missing.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), type: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("type")), key: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("key")), @namespace: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("namespace")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Media connection. Like metafields, it reads a flat "nodes" array, but its elements can
        /// be any of several media kinds.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaConnectionData Deserialize_NonNullableIGetProduct_Product_Media(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("MediaConnection", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaConnectionData(typeName, nodes: Deserialize_NonNullableIGetProduct_Product_Media_NodesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("nodes")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The list is typed as IMediaData so it can hold any of the four concrete media records,
        /// in the order they appear in the JSON array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData> Deserialize_NonNullableIGetProduct_Product_Media_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetProduct_Product_Media_Nodes(item));
            }
            return list;
        }

        /// <summary>
        /// Dispatches on __typename to one of four media records. The checks run in sequence and
        /// the first ordinal match wins. Every kind reads id, status and mediaContentType; only
        /// MediaImage also reads a metafields connection.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData Deserialize_NonNullableIGetProduct_Product_Media_Nodes(global::System.Text.Json.JsonElement? obj)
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
            // ExternalVideo, Model3d and Video read identical fields but produce distinct record
            // types, so the kind stays visible in the resulting type as well as in the stored
            // typename.
            if (typeName?.Equals("ExternalVideo", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), status: Deserialize_NonNullableMediaStatus(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("status")), mediaContentType: Deserialize_NonNullableMediaContentType(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("mediaContentType")));
            }

            if (typeName?.Equals("MediaImage", global::System.StringComparison.Ordinal) ?? false)
            {
                // MediaImage is the only media kind with nested metafields. They go through the
                // media-specific methods below, whose field set differs from the product-level
                // metafields.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), status: Deserialize_NonNullableMediaStatus(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("status")), mediaContentType: Deserialize_NonNullableMediaContentType(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("mediaContentType")), metafields: Deserialize_NonNullableIGetProduct_Product_Media_Nodes_Metafields(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("metafields")));
            }

            if (typeName?.Equals("Model3d", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), status: Deserialize_NonNullableMediaStatus(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("status")), mediaContentType: Deserialize_NonNullableMediaContentType(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("mediaContentType")));
            }

            if (typeName?.Equals("Video", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), status: Deserialize_NonNullableMediaStatus(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("status")), mediaContentType: Deserialize_NonNullableMediaContentType(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("mediaContentType")));
            }

            // Any __typename other than the four kinds above, for example "Product", throws here
            // and aborts the build.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Metafields attached to a media image. The connection shape matches the product-level
        /// one, but these are separate methods because each node selects different fields.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData Deserialize_NonNullableIGetProduct_Product_Media_Nodes_Metafields(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("MetafieldConnection", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData(typeName, nodes: Deserialize_NonNullableIGetProduct_Product_Media_Nodes_Metafields_NodesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("nodes")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Same required-array rules as the other lists; each element must be a non-null Metafield
        /// object.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> Deserialize_NonNullableIGetProduct_Product_Media_Nodes_Metafields_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetProduct_Product_Media_Nodes_Metafields_Nodes(item));
            }
            return list;
        }

        /// <summary>
        /// Media-image metafield node, required at each array position. Its __typename must be
        /// exactly "Metafield".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData Deserialize_NonNullableIGetProduct_Product_Media_Nodes_Metafields_Nodes(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("Metafield", global::System.StringComparison.Ordinal) ?? false)
            {
                // Here id, key and value are required, and type and namespace are not read. The
                // same MetafieldData type is therefore constructed with a different set of named
                // arguments than at the product level.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), key: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("key")), value: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("value")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Product options arrive as a bare JSON array, not a connection. There is no wrapper
        /// object and no __typename check at this level, only on each element.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData> Deserialize_NonNullableIGetProduct_Product_OptionsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetProduct_Product_Options(item));
            }
            return list;
        }

        /// <summary>
        /// Each option must be a non-null object whose __typename is exactly "ProductOption".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData Deserialize_NonNullableIGetProduct_Product_Options(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("ProductOption", global::System.StringComparison.Ordinal) ?? false)
            {
                // Every option needs id, name, position and optionValues. Position goes through
                // the Int parser, and optionValues is itself a required array of
                // ProductOptionValue objects.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), name: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("name")), position: Deserialize_NonNullableInt32(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("position")), optionValues: Deserialize_NonNullableIGetProduct_Product_Options_OptionValuesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("optionValues")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Same list rules again: an option with an empty "optionValues" array gets an empty list,
        /// while a null array throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionValueData> Deserialize_NonNullableIGetProduct_Product_Options_OptionValuesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionValueData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIGetProduct_Product_Options_OptionValues(item));
            }
            return list;
        }

        /// <summary>
        /// An option value contributes only id and name, both required, and its __typename must be
        /// exactly "ProductOptionValue".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionValueData Deserialize_NonNullableIGetProduct_Product_Options_OptionValues(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("ProductOptionValue", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionValueData(typeName, id: Deserialize_NonNullableID(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), name: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("name")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// videoSourceUrls is the only nullable field under the product, so a missing or null value
        /// yields null instead of throwing. When it is present, it must be a Metafield object whose
        /// value string is required.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData? Deserialize_IGetProduct_Product_VideoSourceUrls(global::System.Text.Json.JsonElement? obj)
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
            if (typeName?.Equals("Metafield", global::System.StringComparison.Ordinal) ?? false)
            {
                // Only value is passed to the MetafieldData constructor here, so no id, key, type
                // or namespace is read from this part of the response.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData(typeName, value: Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("value")));
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Enum leaf. The JSON value must be a string: GetString throws InvalidOperationException
        /// for a number or object, and the text is then handed to the MediaStatus parser.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus Deserialize_NonNullableMediaStatus(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The ! only silences the nullable warning. The JSON null case was already rejected
            // above, so GetString does not return null at this point.
            return _mediaStatusParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Same leaf rules as the status method: required, must be a JSON string, converted by the
        /// MediaContentType parser.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType Deserialize_NonNullableMediaContentType(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetString runs first, so a non-string value fails in System.Text.Json before the
            // parser is called.
            return _mediaContentTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required integer leaf, used only for option positions.
        /// </summary>
        private global::System.Int32 Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetInt32 needs a JSON number that fits in Int32. For example, 3 passes, while
            // 3000000000 and 2.5 throw FormatException, and a quoted "3" throws
            // InvalidOperationException because its ValueKind is String.
            return _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Required ID leaf, used for collections, metafields, media, options and option values.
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

            // The ID is read as a JSON string and given to the ID parser. A numeric JSON id such
            // as 42 makes GetString throw InvalidOperationException.
            return _iDParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required text leaf, shared by every non-ID string field in the selection.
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

            // Only missing and null values are rejected above. A JSON number or boolean here makes
            // GetString throw InvalidOperationException before the String parser runs.
            return _stringParser.Parse(obj.Value.GetString()!);
        }
    }
}
