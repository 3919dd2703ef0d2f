using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IGetTranslatableResourcesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IGetTranslatableResourcesQuery WithRequestUri(global::System.Uri requestUri);

        new IGetTranslatableResourcesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>GetTranslatableResources</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetTranslatableResources($resourceId: ID!, $locale: String!) {
        /// <br/>
        ///   translatableResource(resourceId: $resourceId) {
        /// <br/>
        ///     resourceId
        /// <br/>
        ///     translations(locale: $locale) {
        /// <br/>
        ///       key
        /// <br/>
        ///       locale
        /// <br/>
        ///       value
        /// <br/>
        ///       outdated
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesResult>> ExecuteAsync(global::System.String resourceId, global::System.String locale, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>GetTranslatableResources</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetTranslatableResources($resourceId: ID!, $locale: String!) {
        /// <br/>
        ///   translatableResource(resourceId: $resourceId) {
        /// <br/>
        ///     resourceId
        /// <br/>
        ///     translations(locale: $locale) {
        /// <br/>
        ///       key
        /// <br/>
        ///       locale
        /// <br/>
        ///       value
        /// <br/>
        ///       outdated
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesResult>> Watch(global::System.String resourceId, global::System.String locale, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
