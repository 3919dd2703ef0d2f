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
    public partial interface IDeleteProductMutation : global::StrawberryShake.IOperationRequestFactory
    {
        IDeleteProductMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IDeleteProductMutation WithRequestUri(global::System.Uri requestUri);
        IDeleteProductMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IDeleteProductResult>> ExecuteAsync(ProductDeleteInput input, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IDeleteProductResult>> Watch(ProductDeleteInput input, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteProductResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete ProductDelete { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteProduct_ProductDelete 
    {
        string DeletedProductId { get; }

        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors> UserErrors { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteProduct_ProductDelete_UserErrors 
    {
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        string Message { get; }
    }
}
