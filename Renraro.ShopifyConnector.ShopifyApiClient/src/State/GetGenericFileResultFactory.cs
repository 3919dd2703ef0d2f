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
    public class GetGenericFileResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public GetGenericFileResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFileResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetGenericFileResultInfo info_0)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileResult(
                    MapNonNullableIGetGenericFile_Files(
                        info_0.Files));
            }

            throw new global::System.ArgumentException(
                "GetGenericFileResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files
            MapNonNullableIGetGenericFile_Files(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files entity;

            if (data.__typename.Equals(
                "FileConnection"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFile_Files_FileConnection(
                        MapNonNullableIGetGenericFile_Files_EdgesNonNullableArray(
                            data.Edges ?? throw new global::System.ArgumentNullException())
                        , MapNonNullableIGetGenericFile_Files_PageInfo(
                            data.PageInfo ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges>
            MapNonNullableIGetGenericFile_Files_EdgesNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges>();

            foreach (var item in list)
            {
                new_list.Add(
                    MapNonNullableIGetGenericFile_Files_Edges(
                        item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges
            MapNonNullableIGetGenericFile_Files_Edges(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges entity;

            if (data.__typename.Equals(
                "FileEdge"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFile_Files_Edges_FileEdge(
                        MapNonNullableIGetGenericFile_Files_Edges_Node(
                            data.Node ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges_Node
            MapNonNullableIGetGenericFile_Files_Edges_Node(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges_Node entity;

            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData 
                info_1)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFile_Files_Edges_Node_ExternalVideo();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GenericFileData info_2)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFile_Files_Edges_Node_GenericFile(
                        info_2.Id ?? throw new global::System.ArgumentNullException()
                        , info_2.Url);
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData 
                info_3)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFile_Files_Edges_Node_MediaImage();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData 
                info_4)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFile_Files_Edges_Node_Model3d();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData info_5)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFile_Files_Edges_Node_Video();
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_PageInfo
            MapNonNullableIGetGenericFile_Files_PageInfo(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_PageInfo entity;

            if (data.__typename.Equals(
                "PageInfo"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFile_Files_PageInfo_PageInfo(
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
