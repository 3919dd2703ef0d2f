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
    public partial interface IGetMediaImageFilesQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetMediaImageFilesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetMediaImageFilesQuery WithRequestUri(global::System.Uri requestUri);
        IGetMediaImageFilesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetMediaImageFilesResult>> ExecuteAsync(int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetMediaImageFilesResult>> Watch(int num, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMediaImageFilesResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files Files { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMediaImageFiles_Files 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges> Edges { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_PageInfo PageInfo { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMediaImageFiles_Files_Edges 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node Node { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMediaImageFiles_Files_Edges_Node_Image 
    {
        global::System.Uri Url { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMediaImageFiles_Files_Edges_Node_MediaImage : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node
    {
        string Id { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node_Image Image { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMediaImageFiles_Files_PageInfo 
    {
        bool HasNextPage { get; }

        string EndCursor { get; }
    }
}
