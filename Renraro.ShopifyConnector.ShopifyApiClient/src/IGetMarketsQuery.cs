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
    public partial interface IGetMarketsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetMarketsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetMarketsQuery WithRequestUri(global::System.Uri requestUri);
        IGetMarketsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetMarketsResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetMarketsResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarketsResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications Publications { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarkets_Publications 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes> Nodes { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarkets_Publications_Nodes 
    {
        string Id { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarkets_Publications_Nodes_Catalog Catalog { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMarkets_Publications_Nodes_Catalog 
    {
        string Title { get; }
    }
}
