using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProductQuery
        : global::StrawberryShake.IOperationRequestFactory
    {
        new IGetProductQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        new IGetProductQuery WithRequestUri(global::System.Uri requestUri);

        new IGetProductQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        /// <summary>
        /// Executes the operation <c>GetProduct</c> as an asynchronous operation.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetProduct($id: ID!) {
        /// <br/>
        ///   product(id: $id) {
        /// <br/>
        ///     collections(first: 1) {
        /// <br/>
        ///       edges {
        /// <br/>
        ///         node {
        /// <br/>
        ///           id
        /// <br/>
        ///         }
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     metafields(first: 250) {
        /// <br/>
        ///       nodes {
        /// <br/>
        ///         id
        /// <br/>
        ///         type
        /// <br/>
        ///         key
        /// <br/>
        ///         namespace
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     media(first: 250) {
        /// <br/>
        ///       nodes {
        /// <br/>
        ///         id
        /// <br/>
        ///         status
        /// <br/>
        ///         mediaContentType
        /// <br/>
        ///         ... on MediaImage {
        /// <br/>
        ///           metafields(first: 10) {
        /// <br/>
        ///             nodes {
        /// <br/>
        ///               id
        /// <br/>
        ///               key
        /// <br/>
        ///               value
        /// <br/>
        ///             }
        /// <br/>
        ///           }
        /// <br/>
        ///         }
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     options {
        /// <br/>
        ///       id
        /// <br/>
        ///       name
        /// <br/>
        ///       position
        /// <br/>
        ///       optionValues {
        /// <br/>
        ///         id
        /// <br/>
        ///         name
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult>> ExecuteAsync(global::System.String id, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Watches the operation <c>GetProduct</c> for result updates as a hot observable.
        /// <br/>
        /// <br/>
        /// - Operation description:
        /// <br/>
        /// query GetProduct($id: ID!) {
        /// <br/>
        ///   product(id: $id) {
        /// <br/>
        ///     collections(first: 1) {
        /// <br/>
        ///       edges {
        /// <br/>
        ///         node {
        /// <br/>
        ///           id
        /// <br/>
        ///         }
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     metafields(first: 250) {
        /// <br/>
        ///       nodes {
        /// <br/>
        ///         id
        /// <br/>
        ///         type
        /// <br/>
        ///         key
        /// <br/>
        ///         namespace
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     media(first: 250) {
        /// <br/>
        ///       nodes {
        /// <br/>
        ///         id
        /// <br/>
        ///         status
        /// <br/>
        ///         mediaContentType
        /// <br/>
        ///         ... on MediaImage {
        /// <br/>
        ///           metafields(first: 10) {
        /// <br/>
        ///             nodes {
        /// <br/>
        ///               id
        /// <br/>
        ///               key
        /// <br/>
        ///               value
        /// <br/>
        ///             }
        /// <br/>
        ///           }
        /// <br/>
        ///         }
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///     options {
        /// <br/>
        ///       id
        /// <br/>
        ///       name
        /// <br/>
        ///       position
        /// <br/>
        ///       optionValues {
        /// <br/>
        ///         id
        /// <br/>
        ///         name
        /// <br/>
        ///       }
        /// <br/>
        ///     }
        /// <br/>
        ///   }
        /// <br/>
        /// }.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductResult>> Watch(global::System.String id, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default(global::System.Nullable<global::StrawberryShake.ExecutionStrategy>));
    }
}
