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
    public partial interface IGetCollectionQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetCollectionQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetCollectionQuery WithRequestUri(global::System.Uri requestUri);
        IGetCollectionQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetCollectionResult>> ExecuteAsync(string id, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetCollectionResult>> Watch(string id, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollectionResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection Collection { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollection_Collection 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields Metafields { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollection_Collection_Metafields 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollection_Collection_Metafields_Nodes> Nodes { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetCollection_Collection_Metafields_Nodes 
    {
        string Id { get; }

        string Type { get; }

        string Key { get; }

        string Namespace { get; }
    }
}
