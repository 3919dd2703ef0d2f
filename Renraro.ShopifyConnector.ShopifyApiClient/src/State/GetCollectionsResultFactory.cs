using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetCollectionsResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public GetCollectionsResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionsResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetCollectionsResultInfo info_0)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsResult(
                    MapNonNullableIGetCollections_Collections(
                        info_0.Collections));
            }

            throw new global::System.ArgumentException(
                "GetCollectionsResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections
            MapNonNullableIGetCollections_Collections(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections entity;

            if (data.__typename.Equals(
                "CollectionConnection"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollections_Collections_CollectionConnection(
                        MapNonNullableIGetCollections_Collections_EdgesNonNullableArray(
                            data.Edges ?? throw new global::System.ArgumentNullException())
                        , MapNonNullableIGetCollections_Collections_PageInfo(
                            data.PageInfo ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges>
            MapNonNullableIGetCollections_Collections_EdgesNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges>();

            foreach (var item in list)
            {
                new_list.Add(
                    MapNonNullableIGetCollections_Collections_Edges(
                        item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges
            MapNonNullableIGetCollections_Collections_Edges(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges entity;

            if (data.__typename.Equals(
                "CollectionEdge"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollections_Collections_Edges_CollectionEdge(
                        data.Cursor ?? throw new global::System.ArgumentNullException()
                        , MapNonNullableIGetCollections_Collections_Edges_Node(
                            data.Node ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node
            MapNonNullableIGetCollections_Collections_Edges_Node(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node entity;

            if (data.__typename.Equals(
                "Collection"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollections_Collections_Edges_Node_Collection(
                        data.Id ?? throw new global::System.ArgumentNullException()
                        , data.Title ?? throw new global::System.ArgumentNullException()
                        , MapNonNullableIGetCollections_Collections_Edges_Node_Metafields(
                            data.Metafields ?? throw new global::System.ArgumentNullException())
                        , data.UpdatedAt ?? throw new global::System.ArgumentNullException()
                        , MapIGetCollections_Collections_Edges_Node_AvailablePublicationsCount(
                            data.AvailablePublicationsCount));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields
            MapNonNullableIGetCollections_Collections_Edges_Node_Metafields(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields entity;

            if (data.__typename.Equals(
                "MetafieldConnection"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollections_Collections_Edges_Node_Metafields_MetafieldConnection(
                        MapNonNullableIGetCollections_Collections_Edges_Node_Metafields_NodesNonNullableArray(
                            data.Nodes ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields_Nodes>
            MapNonNullableIGetCollections_Collections_Edges_Node_Metafields_NodesNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields_Nodes>();

            foreach (var item in list)
            {
                new_list.Add(
                    MapNonNullableIGetCollections_Collections_Edges_Node_Metafields_Nodes(
                        item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields_Nodes
            MapNonNullableIGetCollections_Collections_Edges_Node_Metafields_Nodes(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields_Nodes entity;

            if (data.__typename.Equals(
                "Metafield"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollections_Collections_Edges_Node_Metafields_Nodes_Metafield(
                        data.Id ?? throw new global::System.ArgumentNullException()
                        , data.Key ?? throw new global::System.ArgumentNullException()
                        , data.Value ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_AvailablePublicationsCount?
            MapIGetCollections_Collections_Edges_Node_AvailablePublicationsCount(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CountData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_AvailablePublicationsCount? entity = null;

            if (data?.__typename.Equals(
                "Count"
                , global::System.StringComparison.Ordinal) == true)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollections_Collections_Edges_Node_AvailablePublicationsCount_Count(
                        data.Count ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_PageInfo
            MapNonNullableIGetCollections_Collections_PageInfo(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_PageInfo entity;

            if (data.__typename.Equals(
                "PageInfo"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollections_Collections_PageInfo_PageInfo(
                        data.HasNextPage ?? throw new global::System.ArgumentNullException()
                        , data.EndCursor);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(
                dataInfo
                , snapshot);
        }
    }
}
