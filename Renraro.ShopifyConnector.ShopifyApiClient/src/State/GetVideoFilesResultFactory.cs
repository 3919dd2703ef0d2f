using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFilesResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFilesResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public GetVideoFilesResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFilesResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFilesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetVideoFilesResultInfo info_0)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFilesResult(
                    MapNonNullableIGetVideoFiles_Files(
                        info_0.Files ?? throw new global::System.ArgumentNullException()));
            }

            throw new global::System.ArgumentException(
                "GetVideoFilesResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files
            MapNonNullableIGetVideoFiles_Files(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files entity;

            if (data.__typename.Equals(
                "FileConnection"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFiles_Files_FileConnection(
                        MapNonNullableIGetVideoFiles_Files_EdgesNonNullableArray(
                            data.Edges ?? throw new global::System.ArgumentNullException())
                        , MapNonNullableIGetVideoFiles_Files_PageInfo(
                            data.PageInfo ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges>
            MapNonNullableIGetVideoFiles_Files_EdgesNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData> list)
        {
            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges>();

            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIGetVideoFiles_Files_Edges(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges
            MapNonNullableIGetVideoFiles_Files_Edges(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges entity;

            if (data.__typename.Equals(
                "FileEdge"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFiles_Files_Edges_FileEdge(
                        MapNonNullableIGetVideoFiles_Files_Edges_Node(
                            data.Node ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges_Node
            MapNonNullableIGetVideoFiles_Files_Edges_Node(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges_Node entity;

            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData info_1)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFiles_Files_Edges_Node_Video(
                        info_1.Id ?? throw new global::System.ArgumentNullException()
                        , info_1.Alt
                        , info_1.Filename ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFiles_Files_Edges_Node_ExternalVideo();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GenericFileData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFiles_Files_Edges_Node_GenericFile();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFiles_Files_Edges_Node_MediaImage();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFiles_Files_Edges_Node_Model3d();
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_PageInfo
            MapNonNullableIGetVideoFiles_Files_PageInfo(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_PageInfo entity;

            if (data.__typename.Equals(
                "PageInfo"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFiles_Files_PageInfo_PageInfo(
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
