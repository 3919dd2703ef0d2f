using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIdsQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IGetTranslatableResourcesByIdsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IGetTranslatableResourcesByIdsQuery WithRequestUri(global::System.Uri requestUri);

        new IGetTranslatableResourcesByIdsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>GetTranslatableResourcesByIds</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetTranslatableResourcesByIds($resourceIds: [ID!]!, $locale: String!, $first: Int!, $after: String) {
        /// <br/>
        ///   translatableResourcesByIds(resourceIds: $resourceIds, locale: $locale, first: $first, after: $after) {
        /// <br/>
        ///     nodes {
        /// <br/>
        ///       resourceId
        /// <br/>
        ///       translations(locale: $locale) {
        /// <br/>
        ///         key
        /// <br/>
        ///         locale
        /// <br/>
        ///         value
        /// <br/>
        ///         outdated
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     pageInfo {
        /// <br/>
        ///       hasNextPage
        /// <br/>
        ///       endCursor
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIdsResult>> ExecuteAsync(global::System.Collections.Generic.IReadOnlyList<global::System.String> resourceIds, global::System.String locale, global::System.Int32 first, global::System.String? after, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>GetTranslatableResourcesByIds</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetTranslatableResourcesByIds($resourceIds: [ID!]!, $locale: String!, $first: Int!, $after: String) {
        /// <br/>
        ///   translatableResourcesByIds(resourceIds: $resourceIds, locale: $locale, first: $first, after: $after) {
        /// <br/>
        ///     nodes {
        /// <br/>
        ///       resourceId
        /// <br/>
        ///       translations(locale: $locale) {
        /// <br/>
        ///         key
        /// <br/>
        ///         locale
        /// <br/>
        ///         value
        /// <br/>
        ///         outdated
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     pageInfo {
        /// <br/>
        ///       hasNextPage
        /// <br/>
        ///       endCursor
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIdsResult>> Watch(global::System.Collections.Generic.IReadOnlyList<global::System.String> resourceIds, global::System.String locale, global::System.Int32 first, global::System.String? after, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
