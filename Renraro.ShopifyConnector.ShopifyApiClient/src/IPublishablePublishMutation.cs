using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishablePublishMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IPublishablePublishMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IPublishablePublishMutation WithRequestUri(global::System.Uri requestUri);

        new IPublishablePublishMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>PublishablePublish</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation PublishablePublish($id: ID!, $input: [PublicationInput!]!) {
        /// <br/>
        ///   publishablePublish(id: $id, input: $input) {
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
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult>> ExecuteAsync(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>PublishablePublish</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// mutation PublishablePublish($id: ID!, $input: [PublicationInput!]!) {
        /// <br/>
        ///   publishablePublish(id: $id, input: $input) {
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
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult>> Watch(global::System.String id, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput> input, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
