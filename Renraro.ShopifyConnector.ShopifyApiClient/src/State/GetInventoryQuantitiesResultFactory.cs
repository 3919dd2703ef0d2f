using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantitiesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesResult>
    {
        public GetInventoryQuantitiesResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantitiesResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetInventoryQuantitiesResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetInventoryQuantitiesResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesResult(MapIGetInventoryQuantities_InventoryItem(resultInfo.InventoryItem));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem? MapIGetInventoryQuantities_InventoryItem(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData? data)
        {
            if (data is null)
            {
                return default;
            }
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem entity;
            if (data?.__typename.Equals("InventoryItem", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantities_InventoryItem_InventoryItem(MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels(data!.InventoryLevels ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels entity;
            if (data.__typename.Equals("InventoryLevelConnection", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantities_InventoryItem_InventoryLevels_InventoryLevelConnection(MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_NodesNonNullableArray(data.Nodes ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes> MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_NodesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData?>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            var nodes = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData? item in list)
            {
                nodes.Add(MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes(item!));
            }
            return nodes;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryLevelData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes entity;
            if (data.__typename.Equals("InventoryLevel", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_InventoryLevel(MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_QuantitiesNonNullableArray(data.Quantities ?? throw new global::System.ArgumentNullException()), MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location(data.Location ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities> MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_QuantitiesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData?>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            var nodes = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData? item in list)
            {
                nodes.Add(MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities(item!));
            }
            return nodes;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryQuantityData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities entity;
            if (data.__typename.Equals("InventoryQuantity", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities_InventoryQuantity(data.Name ?? throw new global::System.ArgumentNullException(), data.Quantity ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location MapNonNullableIGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location(global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location entity;
            if (data.__typename.Equals("Location", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location_Location(data.Id ?? throw new global::System.ArgumentNullException(), data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
