using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishableUnpublishMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IPublishableUnpublishMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IPublishableUnpublishMutation WithRequestUri(global::System.Uri requestUri);

        new IPublishableUnpublishMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>PublishableUnpublish</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation PublishableUnpublish($id: ID!, $input: [PublicationInput!]!) {
        /// <br/>
        ///   publishableUnpublish(id: $id, input: $input) {
        /// <br/>
        ///     userErrors {
        /// <br/>
        ///       field
        /// <br/>
        ///       message
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult>> ExecuteAsync(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>PublishableUnpublish</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation PublishableUnpublish($id: ID!, $input: [PublicationInput!]!) {
        /// <br/>
        ///   publishableUnpublish(id: $id, input: $input) {
        /// <br/>
        ///     userErrors {
        /// <br/>
        ///       field
        /// <br/>
        ///       message
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult>> Watch(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
