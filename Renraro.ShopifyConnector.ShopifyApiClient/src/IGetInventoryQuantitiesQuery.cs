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
    public partial interface IGetInventoryQuantitiesQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetInventoryQuantitiesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetInventoryQuantitiesQuery WithRequestUri(global::System.Uri requestUri);
        IGetInventoryQuantitiesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetInventoryQuantitiesResult>> ExecuteAsync(string inventoryItemId, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetInventoryQuantitiesResult>> Watch(string inventoryItemId, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetInventoryQuantitiesResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem InventoryItem { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetInventoryQuantities_InventoryItem 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels InventoryLevels { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetInventoryQuantities_InventoryItem_InventoryLevels 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes> Nodes { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities> Quantities { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location Location { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location 
    {
        string Id { get; }

        string Name { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities 
    {
        string Name { get; }

        int Quantity { get; }
    }
}
