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
    public class GetCollectionResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public GetCollectionResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollectionResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetCollectionResultInfo info_0)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionResult(
                    MapIGetCollection_Collection(
                        info_0.Collection));
            }

            throw new global::System.ArgumentException(
                "GetCollectionResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection?
            MapIGetCollection_Collection(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection? entity = null;

            if (data?.__typename.Equals(
                "Collection"
                , global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollection_Collection_Collection(
                    MapNonNullableIGetCollection_Collection_Metafields(
                        data.Metafields ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields
            MapNonNullableIGetCollection_Collection_Metafields(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields entity;

            if (data.__typename.Equals(
                "MetafieldConnection"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollection_Collection_Metafields_MetafieldConnection(
                        MapNonNullableIGetCollection_Collection_Metafields_NodesNonNullableArray(
                            data.Nodes ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields_Nodes>
            MapNonNullableIGetCollection_Collection_Metafields_NodesNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields_Nodes>();

            foreach (var item in list)
            {
                new_list.Add(
                    MapNonNullableIGetCollection_Collection_Metafields_Nodes(
                        item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields_Nodes
            MapNonNullableIGetCollection_Collection_Metafields_Nodes(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields_Nodes entity;

            if (data.__typename.Equals(
                "Metafield"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollection_Collection_Metafields_Nodes_Metafield(
                        data.Id ?? throw new global::System.ArgumentNullException()
                        , data.Type ?? throw new global::System.ArgumentNullException()
                        , data.Key ?? throw new global::System.ArgumentNullException()
                        , data.Namespace ?? throw new global::System.ArgumentNullException());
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
