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
    public class GetLocationsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocationsResult>
    {
        public GetLocationsResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocationsResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocationsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetLocationsResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetLocationsResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocationsResult(MapNonNullableIGetLocations_Locations(resultInfo.Locations));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations MapNonNullableIGetLocations_Locations(global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations entity;
            if (data.__typename.Equals("LocationConnection", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocations_Locations_LocationConnection(MapNonNullableIGetLocations_Locations_EdgesNonNullableArray(data.Edges ?? throw new global::System.ArgumentNullException()), MapNonNullableIGetLocations_Locations_PageInfo(data.PageInfo ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges> MapNonNullableIGetLocations_Locations_EdgesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationEdgeData?>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            var nodes = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationEdgeData? item in list)
            {
                nodes.Add(MapNonNullableIGetLocations_Locations_Edges(item!));
            }
            return nodes;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges MapNonNullableIGetLocations_Locations_Edges(global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges entity;
            if (data.__typename.Equals("LocationEdge", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocations_Locations_Edges_LocationEdge(MapNonNullableIGetLocations_Locations_Edges_Node(data.Node ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges_Node MapNonNullableIGetLocations_Locations_Edges_Node(global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_Edges_Node entity;
            if (data.__typename.Equals("Location", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocations_Locations_Edges_Node_Location(data.Id ?? throw new global::System.ArgumentNullException(), data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_PageInfo MapNonNullableIGetLocations_Locations_PageInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocations_Locations_PageInfo entity;
            if (data.__typename.Equals("PageInfo", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocations_Locations_PageInfo_PageInfo(data.HasNextPage ?? throw new global::System.ArgumentNullException(), data.EndCursor);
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
