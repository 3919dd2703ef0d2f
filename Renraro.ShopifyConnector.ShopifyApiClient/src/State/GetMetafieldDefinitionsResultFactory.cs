/*
 * Turns the raw data of a metafield-definitions GraphQL query into immutable result objects.
 * Create accepts only a GetMetafieldDefinitionsResultInfo and maps its connection top-down: edges
 * list, each edge, each definition node with its type, and page info. Each level checks the exact
 * __typename and requires its non-null fields. A null where a value is required raises
 * ArgumentNullException, and an unexpected type name raises NotSupportedException; either one
 * aborts the whole result. The factory holds no state, so calls are independent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Immutable;
using System.Linq;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Stateless. Each Create call maps the data it is given into a new, unshared graph.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitionsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitionsResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Create a new instance of <see cref="global::StrawberryShake.IOperationResultDataFactory"/>.
        /// </summary>
        public GetMetafieldDefinitionsResultFactory()
        {
        }

        /// <summary>
        /// This property is the runtime type representation of
        /// the result data factory. 
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IGetMetafieldDefinitionsResult);

        /// <summary>
        /// Creates a new instance of type <see cref="global::StrawberryShake.IOperationResultDataFactory"/> from the values stored in <paramref name="dataInfo"/>.
        /// </summary>
        /// <param name="dataInfo">
        /// The result data info that stores the mapped GraphQL operation result data.
        /// </param>
        /// <param name="snapshot">
        /// An immutable snapshot of the entity store for entity resolution.
        /// </param>
        /// <returns>
        /// Returns an immutable operation result data set.
        /// </returns>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitionsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Pattern-matches the info type. The snapshot is not read, because the info carries
            // all of its data inline.
            if (dataInfo is GetMetafieldDefinitionsResultInfo casted)
            {
                return new GetMetafieldDefinitionsResult(
                    (global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions)MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions(casted.MetafieldDefinitions));
            }
            // Thrown for any other info type, including null, since a null reference never matches
            // the pattern.
            throw new System.ArgumentException("GetMetafieldDefinitionsResultInfo expected.");
        }

        /// <summary>
        /// The root connection must be typed "MetafieldDefinitionConnection" and have both Edges
        /// and PageInfo. Edges are mapped first, so when both are null the failure comes from
        /// Edges.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions? entity = null;
            // Ordinal comparison means the type name must match exactly, with no case folding.
            if (data.__typename.Equals("MetafieldDefinitionConnection", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitions_MetafieldDefinitions_MetafieldDefinitionConnection(
                    MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_EdgesNonNullableArray(data.Edges ?? throw new System.ArgumentNullException()),
                    MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_PageInfo(data.PageInfo ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Keeps order and count: n definition edges give n mapped edges, and zero gives an empty
        /// list. The first failing edge ends the loop with an exception.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges> MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_EdgesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionEdgeData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            // Built as a new List each time and returned as IReadOnlyList.
            var buffer = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges>();
            foreach (var item in list)
            {
                buffer.Add(MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges(item));
            }
            return buffer;
        }

        /// <summary>
        /// Each edge must be typed "MetafieldDefinitionEdge" and have a Node; otherwise the mapping
        /// stops.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges? entity = null;
            if (data.__typename.Equals("MetafieldDefinitionEdge", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitions_MetafieldDefinitions_Edges_MetafieldDefinitionEdge(
                    MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node(data.Node ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// A definition needs Id, Namespace, Key, Name and Type all present. The arguments are
        /// evaluated left to right, so with Name and Type both null the exception comes from Name.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node? entity = null;
            if (data.__typename.Equals("MetafieldDefinition", System.StringComparison.Ordinal))
            {
                // Type is a nested object, not a string, and is mapped through its own method
                // below.
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_MetafieldDefinition(
                    data.Id ?? throw new System.ArgumentNullException(),
                    data.Namespace ?? throw new System.ArgumentNullException(),
                    data.Key ?? throw new System.ArgumentNullException(),
                    data.Name ?? throw new System.ArgumentNullException(),
                    MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type(data.Type ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Only the type's Name is carried into the result, and it must be non-null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionTypeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type? entity = null;
            if (data.__typename.Equals("MetafieldDefinitionType", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type_MetafieldDefinitionType(
                    data.Name ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Same paging rule as elsewhere: HasNextPage is required, and EndCursor is passed through
        /// even when null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_PageInfo MapNonNullableIGetMetafieldDefinitions_MetafieldDefinitions_PageInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_PageInfo? entity = null;
            if (data.__typename.Equals("PageInfo", System.StringComparison.Ordinal))
            {
                var t0 = data.HasNextPage;
                // Checked explicitly because HasNextPage is a nullable bool. A null here throws
                // rather than being read as false.
                if (!t0.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitions_MetafieldDefinitions_PageInfo_PageInfo(
                    (bool)t0, data.EndCursor);
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// The non-generic interface entry point. It returns the same object as the typed Create.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
