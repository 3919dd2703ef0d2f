#nullable enable

using StrawberryShake;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMetafieldDefinitionMutation
    {
        ICreateMetafieldDefinitionMutation With(Action<OperationRequest> configure);
        
        ICreateMetafieldDefinitionMutation WithRequestUri(Uri requestUri);
        
        ICreateMetafieldDefinitionMutation WithHttpClient(HttpClient httpClient);

        Task<IOperationResult<ICreateMetafieldDefinitionResult>> ExecuteAsync(
            MetafieldDefinitionInput definition,
            CancellationToken cancellationToken = default);

        IObservable<IOperationResult<ICreateMetafieldDefinitionResult>> Watch(
            MetafieldDefinitionInput definition,
            ExecutionStrategy? strategy = null);
    }
}
