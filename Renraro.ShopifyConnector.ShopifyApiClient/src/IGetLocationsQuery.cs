using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocationsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetLocationsQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetLocationsQuery WithRequestUri(global::System.Uri requestUri);
        IGetLocationsQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetLocationsResult>> ExecuteAsync(int num, string cursor, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetLocationsResult>> Watch(int num, string cursor, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocationsResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations Locations { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocations_Locations 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges> Edges { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_PageInfo PageInfo { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocations_Locations_Edges 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges_Node Node { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocations_Locations_Edges_Node 
    {
        string Id { get; }

        string Name { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocations_Locations_PageInfo 
    {
        bool HasNextPage { get; }

        string EndCursor { get; }
    }
}
