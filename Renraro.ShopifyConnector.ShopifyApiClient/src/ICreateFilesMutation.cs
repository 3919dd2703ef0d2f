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
    public partial interface ICreateFilesMutation
    {
        ICreateFilesMutation With(Action<OperationRequest> configure);
        
        ICreateFilesMutation WithRequestUri(Uri requestUri);
        
        ICreateFilesMutation WithHttpClient(HttpClient httpClient);

        Task<IOperationResult<ICreateFilesResult>> ExecuteAsync(
            IReadOnlyList<FileCreateInput> files,
            CancellationToken cancellationToken = default);

        IObservable<IOperationResult<ICreateFilesResult>> Watch(
            IReadOnlyList<FileCreateInput> files,
            ExecutionStrategy? strategy = null);
    }
}
