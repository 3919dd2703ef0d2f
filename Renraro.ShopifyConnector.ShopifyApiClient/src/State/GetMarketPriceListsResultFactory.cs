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
    public class GetMarketPriceListsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceListsResult>
    {
        public GetMarketPriceListsResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceListsResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceListsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetMarketPriceListsResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetMarketPriceListsResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceListsResult(MapNonNullableIGetMarketPriceLists_Catalogs(resultInfo.Catalogs));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs MapNonNullableIGetMarketPriceLists_Catalogs(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs entity;
            if (data.__typename.Equals("CatalogConnection", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceLists_Catalogs_CatalogConnection(MapNonNullableIGetMarketPriceLists_Catalogs_EdgesNonNullableArray(data.Edges ?? throw new global::System.ArgumentNullException()), MapNonNullableIGetMarketPriceLists_Catalogs_PageInfo(data.PageInfo ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges> MapNonNullableIGetMarketPriceLists_Catalogs_EdgesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogEdgeData?>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            var nodes = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogEdgeData? item in list)
            {
                nodes.Add(MapNonNullableIGetMarketPriceLists_Catalogs_Edges(item!));
            }
            return nodes;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges MapNonNullableIGetMarketPriceLists_Catalogs_Edges(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CatalogEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges entity;
            if (data.__typename.Equals("CatalogEdge", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceLists_Catalogs_Edges_CatalogEdge(MapNonNullableIGetMarketPriceLists_Catalogs_Edges_Node(data.Node ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node MapNonNullableIGetMarketPriceLists_Catalogs_Edges_Node(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node entity;
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.AppCatalogData appCatalog)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceLists_Catalogs_Edges_Node_AppCatalog(appCatalog.Id ?? throw new global::System.ArgumentNullException(), appCatalog.Title ?? throw new global::System.ArgumentNullException(), MapIGetMarketPriceLists_Catalogs_Edges_Node_PriceList(appCatalog.PriceList));
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CompanyLocationCatalogData companyLocationCatalog)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceLists_Catalogs_Edges_Node_CompanyLocationCatalog(companyLocationCatalog.Id ?? throw new global::System.ArgumentNullException(), companyLocationCatalog.Title ?? throw new global::System.ArgumentNullException(), MapIGetMarketPriceLists_Catalogs_Edges_Node_PriceList(companyLocationCatalog.PriceList));
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MarketCatalogData marketCatalog)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceLists_Catalogs_Edges_Node_MarketCatalog(marketCatalog.Id ?? throw new global::System.ArgumentNullException(), marketCatalog.Title ?? throw new global::System.ArgumentNullException(), MapIGetMarketPriceLists_Catalogs_Edges_Node_PriceList(marketCatalog.PriceList));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList? MapIGetMarketPriceLists_Catalogs_Edges_Node_PriceList(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? data)
        {
            if (data is null)
            {
                return default;
            }
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList entity;
            if (data?.__typename.Equals("PriceList", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceLists_Catalogs_Edges_Node_PriceList_PriceList(data!.Id ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_PageInfo MapNonNullableIGetMarketPriceLists_Catalogs_PageInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_PageInfo entity;
            if (data.__typename.Equals("PageInfo", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceLists_Catalogs_PageInfo_PageInfo(data.HasNextPage ?? throw new global::System.ArgumentNullException(), data.EndCursor);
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
