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
    public partial interface IGetMetafieldDefinitionsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetMetafieldDefinitionsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetMetafieldDefinitionsQuery WithRequestUri(global::System.Uri requestUri);
        IGetMetafieldDefinitionsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetMetafieldDefinitionsResult>> ExecuteAsync(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType ownerType, int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetMetafieldDefinitionsResult>> Watch(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType ownerType, int num, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMetafieldDefinitionsResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions MetafieldDefinitions { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMetafieldDefinitions_MetafieldDefinitions 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges> Edges { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_PageInfo PageInfo { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMetafieldDefinitions_MetafieldDefinitions_Edges 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node Node { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node 
    {
        string Id { get; }

        string Namespace { get; }

        string Key { get; }

        string Name { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type Type { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node_Type 
    {
        string Name { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMetafieldDefinitions_MetafieldDefinitions_PageInfo 
    {
        bool HasNextPage { get; }

        string EndCursor { get; }
    }
}
