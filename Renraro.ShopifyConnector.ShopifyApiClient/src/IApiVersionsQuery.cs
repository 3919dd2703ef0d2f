using System;
using System.Threading;
using System.Threading.Tasks;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IApiVersionsQuery
        : StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Applies an action to the operation request of the generated client.
        /// </summary>
        IApiVersionsQuery With(System.Action<StrawberryShake.OperationRequest> configure);
        /// <summary>
        /// Sets the request url for the graphql requests.
        /// </summary>
        IApiVersionsQuery WithRequestUri(System.Uri requestUri);
        /// <summary>
        /// Sets the http client to use
        /// </summary>
        IApiVersionsQuery WithHttpClient(System.Net.Http.HttpClient httpClient);
        /// <summary>
        /// Executes the query operation.
        /// </summary>
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IApiVersionsResult>> ExecuteAsync(System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Watches the query operation.
        /// </summary>
        /// <param name="strategy">
        /// Defines how the operation shall be executed on the server and cached locally.
        /// </param>
        System.IObservable<StrawberryShake.IOperationResult<IApiVersionsResult>> Watch(System.Nullable<StrawberryShake.ExecutionStrategy> strategy = default);
    }
}
