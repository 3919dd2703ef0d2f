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
    public partial interface IGetCollectionsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetCollectionsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetCollectionsQuery WithRequestUri(global::System.Uri requestUri);
        IGetCollectionsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetCollectionsResult>> ExecuteAsync(int numProducts, string cursor, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetCollectionsResult>> Watch(int numProducts, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollectionsResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections Collections { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges> Edges { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_PageInfo PageInfo { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_Edges 
    {
        string Cursor { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node Node { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_Edges_Node 
    {
        string Id { get; }

        string Title { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields Metafields { get; }

        global::System.DateTimeOffset UpdatedAt { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_AvailablePublicationsCount AvailablePublicationsCount { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_Edges_Node_AvailablePublicationsCount 
    {
        int Count { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_Edges_Node_Metafields 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields_Nodes> Nodes { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_Edges_Node_Metafields_Nodes 
    {
        string Id { get; }

        string Key { get; }

        string Value { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollections_Collections_PageInfo 
    {
        bool HasNextPage { get; }

        string EndCursor { get; }
    }
}
