using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetMarketsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketsResult>
    {
        public GetMarketsResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetMarketsResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetMarketsResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketsResult(MapNonNullableIGetMarkets_Publications(resultInfo.Publications));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications MapNonNullableIGetMarkets_Publications(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications entity;
            if (data.__typename.Equals("PublicationConnection", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarkets_Publications_PublicationConnection(MapNonNullableIGetMarkets_Publications_NodesNonNullableArray(data.Nodes ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes> MapNonNullableIGetMarkets_Publications_NodesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData?>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            var nodes = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData? item in list)
            {
                nodes.Add(MapNonNullableIGetMarkets_Publications_Nodes(item!));
            }
            return nodes;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes MapNonNullableIGetMarkets_Publications_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes entity;
            if (data.__typename.Equals("Publication", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarkets_Publications_Nodes_Publication(data.Id ?? throw new global::System.ArgumentNullException(), MapIGetMarkets_Publications_Nodes_Catalog(data.Catalog));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes_Catalog? MapIGetMarkets_Publications_Nodes_Catalog(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData? data)
        {
            if (data is null)
            {
                return default;
            }
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes_Catalog entity;
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.AppCatalogData appCatalog)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarkets_Publications_Nodes_Catalog_AppCatalog(appCatalog.Title ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CompanyLocationCatalogData companyLocationCatalog)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarkets_Publications_Nodes_Catalog_CompanyLocationCatalog(companyLocationCatalog.Title ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MarketCatalogData marketCatalog)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarkets_Publications_Nodes_Catalog_MarketCatalog(marketCatalog.Title ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
