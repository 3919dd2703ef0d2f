using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceListsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetMarketPriceListsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetMarketPriceListsQuery WithRequestUri(global::System.Uri requestUri);
        IGetMarketPriceListsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetMarketPriceListsResult>> ExecuteAsync(int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetMarketPriceListsResult>> Watch(int num, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceListsResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs Catalogs { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceLists_Catalogs 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges> Edges { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_PageInfo PageInfo { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceLists_Catalogs_Edges 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node Node { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceLists_Catalogs_Edges_Node 
    {
        string Id { get; }

        string Title { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketPriceLists_Catalogs_Edges_Node_PriceList PriceList { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceLists_Catalogs_Edges_Node_PriceList 
    {
        string Id { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketPriceLists_Catalogs_PageInfo 
    {
        bool HasNextPage { get; }

        string EndCursor { get; }
    }
}
