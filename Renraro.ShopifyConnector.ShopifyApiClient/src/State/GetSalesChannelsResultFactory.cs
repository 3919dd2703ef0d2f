/*
 * Maps the stored data of a sales-channels query into result objects. Create accepts only a
 * GetSalesChannelsResultInfo and passes its Publications into a non-nullable mapper. That mapper
 * walks the publication connection into its edges and page info; each edge holds a cursor and a
 * publication node with an id and a name. Every level checks its exact __typename and its required
 * fields, so an unexpected type name or a missing value throws NotSupportedException or
 * ArgumentNullException and no result is produced.
 */
using System;
using System.Collections.Generic;
using Renraro.ShopifyConnector.ShopifyApiClient;
using StrawberryShake;
using IOperationResult = StrawberryShake.IOperationResult;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// Factory without state. ResultType reports the IGetSalesChannelsResult interface, while the typed
/// Create returns the concrete class.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class GetSalesChannelsResultFactory : global::StrawberryShake.IOperationResultDataFactory<GetSalesChannelsResult>
{
    public GetSalesChannelsResultFactory()
    {
    }

    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IGetSalesChannelsResult);

    /// <summary>
    /// The snapshot argument is not read. An info object of any other type leads to the
    /// ArgumentException below.
    /// </summary>
    public GetSalesChannelsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        if(dataInfo is GetSalesChannelsResultInfo resultInfo)
        {
            // Publications goes to a non-nullable mapper with no null branch, so it is expected to
            // be present.
            return new GetSalesChannelsResult(MapNonNullableIGetSalesChannels_Publications(resultInfo.Publications));
        }
        throw new ArgumentException("GetSalesChannelsResultInfo expected.");
    }

    private IGetSalesChannels_Publications MapNonNullableIGetSalesChannels_Publications(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationConnectionData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications returnValue = null!;
        if(data.__typename.Equals("PublicationConnection", global::System.StringComparison.Ordinal))
        {
            // Edges are mapped before PageInfo, and both are required.
            IReadOnlyList<IGetSalesChannels_Publications_Edges> edges1 = MapNonNullableIGetSalesChannels_Publications_EdgesNonNullableArray(data.Edges ?? throw new global::System.ArgumentNullException());

            IGetSalesChannels_Publications_PageInfo pageInfo1 = MapNonNullableIGetSalesChannels_Publications_PageInfo(data.PageInfo ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetSalesChannels_Publications_PublicationConnection(edges1, pageInfo1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Maps each edge in input order. An empty input gives an empty list, and the first failing
    /// edge aborts the list.
    /// </summary>
    private IReadOnlyList<IGetSalesChannels_Publications_Edges> MapNonNullableIGetSalesChannels_Publications_EdgesNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationEdgeData> list)
    {
        if(list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var result = new global::System.Collections.Generic.List<IGetSalesChannels_Publications_Edges>();
        foreach(var child in list)
        {
            result.Add(MapNonNullableIGetSalesChannels_Publications_Edges(child));
        }
        return result;
    }

    private IGetSalesChannels_Publications_Edges MapNonNullableIGetSalesChannels_Publications_Edges(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationEdgeData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges returnValue = null!;
        if(data.__typename.Equals("PublicationEdge", global::System.StringComparison.Ordinal))
        {
            // The cursor is required and is kept on every edge. This lets a caller use any single
            // publication's cursor, not only the page's EndCursor.
            string cursor1 = data.Cursor ?? throw new global::System.ArgumentNullException();

            IGetSalesChannels_Publications_Edges_Node node1 = MapNonNullableIGetSalesChannels_Publications_Edges_Node(data.Node ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetSalesChannels_Publications_Edges_PublicationEdge(cursor1, node1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Id and Name are both required and are checked in that order, so with both null the exception
    /// comes from Id.
    /// </summary>
    private IGetSalesChannels_Publications_Edges_Node MapNonNullableIGetSalesChannels_Publications_Edges_Node(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges_Node returnValue = null!;
        if(data.__typename.Equals("Publication", global::System.StringComparison.Ordinal))
        {
            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetSalesChannels_Publications_Edges_Node_Publication(data.Id ?? throw new global::System.ArgumentNullException(), data.Name ?? throw new global::System.ArgumentNullException());
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// HasNextPage must be present, while EndCursor is passed through unchecked. For example, a
    /// final page maps to (false, null) when no cursor is given.
    /// </summary>
    private IGetSalesChannels_Publications_PageInfo MapNonNullableIGetSalesChannels_Publications_PageInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_PageInfo returnValue = null!;
        if(data.__typename.Equals("PageInfo", global::System.StringComparison.Ordinal))
        {
            bool? hasNextPage1 = data.HasNextPage;
            if(hasNextPage1 is null)
            {
                throw new global::System.ArgumentNullException();
            }

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetSalesChannels_Publications_PageInfo_PageInfo(hasNextPage1.Value, data.EndCursor);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Non-generic interface member that forwards to the typed Create and suppresses the nullable
    /// warning on the result.
    /// </summary>
    object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        => Create(dataInfo, snapshot)!;
}
