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
    public partial interface IDeleteProductVariantsBulkMutation : global::StrawberryShake.IOperationRequestFactory
    {
        IDeleteProductVariantsBulkMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IDeleteProductVariantsBulkMutation WithRequestUri(global::System.Uri requestUri);
        IDeleteProductVariantsBulkMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IDeleteProductVariantsBulkResult>> ExecuteAsync(string productId, global::System.Collections.Generic.IReadOnlyList<string> variantsIds, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IDeleteProductVariantsBulkResult>> Watch(string productId, global::System.Collections.Generic.IReadOnlyList<string> variantsIds, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteProductVariantsBulkResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete ProductVariantsBulkDelete { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteProductVariantsBulk_ProductVariantsBulkDelete 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors> UserErrors { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors 
    {
        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }

        string Message { get; }
    }
}
