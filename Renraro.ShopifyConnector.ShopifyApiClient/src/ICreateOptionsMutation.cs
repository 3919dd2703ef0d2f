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
    public partial interface ICreateOptionsMutation
    {
        ICreateOptionsMutation With(Action<OperationRequest> configure);
        
        ICreateOptionsMutation WithRequestUri(Uri requestUri);
        
        ICreateOptionsMutation WithHttpClient(HttpClient httpClient);

        Task<IOperationResult<ICreateOptionsResult>> ExecuteAsync(
            string productId,
            IReadOnlyList<OptionCreateInput> options,
            CancellationToken cancellationToken = default);

        IObservable<IOperationResult<ICreateOptionsResult>> Watch(
            string productId,
            IReadOnlyList<OptionCreateInput> options,
            ExecutionStrategy? strategy = null);
    }
}
