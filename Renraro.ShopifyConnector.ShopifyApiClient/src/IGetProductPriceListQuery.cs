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
    public partial interface IGetProductPriceListQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetProductPriceListQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetProductPriceListQuery WithRequestUri(global::System.Uri requestUri);
        IGetProductPriceListQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetProductPriceListResult>> ExecuteAsync(string priceListId, string productQuery, int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetProductPriceListResult>> Watch(string priceListId, string productQuery, int num, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductPriceListResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList PriceList { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductPriceList_PriceList 
    {
        string Id { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode Currency { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices Prices { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductPriceList_PriceList_Prices 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_Nodes> Nodes { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_PageInfo PageInfo { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductPriceList_PriceList_Prices_Nodes 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_Nodes_Variant Variant { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductPriceList_PriceList_Prices_Nodes_Variant 
    {
        string Id { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductPriceList_PriceList_Prices_PageInfo 
    {
        bool HasNextPage { get; }

        string EndCursor { get; }
    }
}
