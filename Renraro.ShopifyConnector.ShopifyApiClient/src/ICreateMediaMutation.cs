#nullable enable

using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMediaMutation
    {
        ICreateMediaMutation With(Action<OperationRequest> configure);
        
        ICreateMediaMutation WithRequestUri(Uri requestUri);
        
        ICreateMediaMutation WithHttpClient(HttpClient httpClient);

        Task<IOperationResult<ICreateMediaResult>> ExecuteAsync(
            string productId,
            IReadOnlyList<CreateMediaInput> media,
            CancellationToken cancellationToken = default);

        IObservable<IOperationResult<ICreateMediaResult>> Watch(
            string productId,
            IReadOnlyList<CreateMediaInput> media,
            ExecutionStrategy? strategy = null);
    }
}
