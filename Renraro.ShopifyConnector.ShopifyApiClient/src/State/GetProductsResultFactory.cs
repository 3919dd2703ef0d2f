/*
 * Maps the stored data of a products query into result objects. The top level is a product
 * connection whose edges each wrap one product node. Each node carries an id, a metafield
 * connection and a status, and each metafield keeps Id, Key and Value. Create accepts only a
 * GetProductsResultInfo and passes its Products into a non-nullable mapper; from there each mapper
 * checks the exact __typename and the required fields of its level. A single missing field or
 * unexpected type name throws ArgumentNullException or NotSupportedException and aborts the whole
 * result.
 */
using System;
using System.Collections.Generic;
using Renraro.ShopifyConnector.ShopifyApiClient;
using StrawberryShake;
using IOperationResult = StrawberryShake.IOperationResult;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// Factory without state. ResultType reports the IGetProductsResult interface, while the typed
/// Create returns the concrete class.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class GetProductsResultFactory : global::StrawberryShake.IOperationResultDataFactory<GetProductsResult>
{
    public GetProductsResultFactory()
    {
    }

    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IGetProductsResult);

    /// <summary>
    /// The snapshot argument is not read. An info object of any other type leads to the
    /// ArgumentException below.
    /// </summary>
    public GetProductsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        if(dataInfo is GetProductsResultInfo resultInfo)
        {
            // Products is handed to a non-nullable mapper with no null branch, so it is expected
            // to be present here.
            return new GetProductsResult(MapNonNullableIGetProducts_Products(resultInfo.Products));
        }
        throw new ArgumentException("GetProductsResultInfo expected.");
    }

    /// <summary>
    /// Edges and PageInfo are both required. Edges are mapped first, so a failing product throws
    /// before the page info is read.
    /// </summary>
    private IGetProducts_Products MapNonNullableIGetProducts_Products(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductConnectionData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products returnValue = null!;
        if(data.__typename.Equals("ProductConnection", global::System.StringComparison.Ordinal))
        {
            IReadOnlyList<IGetProducts_Products_Edges> edges1 = MapNonNullableIGetProducts_Products_EdgesNonNullableArray(data.Edges ?? throw new global::System.ArgumentNullException());

            IGetProducts_Products_PageInfo pageInfo1 = MapNonNullableIGetProducts_Products_PageInfo(data.PageInfo ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProducts_Products_ProductConnection(edges1, pageInfo1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Maps each edge in input order. An empty input yields an empty list, and the first failing
    /// edge aborts the list.
    /// </summary>
    private IReadOnlyList<IGetProducts_Products_Edges> MapNonNullableIGetProducts_Products_EdgesNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductEdgeData> list)
    {
        if(list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var result = new global::System.Collections.Generic.List<IGetProducts_Products_Edges>();
        foreach(var child in list)
        {
            result.Add(MapNonNullableIGetProducts_Products_Edges(child));
        }
        return result;
    }

    /// <summary>
    /// Only the edge's Node is carried over; no cursor is taken from the edge. Node is required.
    /// </summary>
    private IGetProducts_Products_Edges MapNonNullableIGetProducts_Products_Edges(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductEdgeData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges returnValue = null!;
        if(data.__typename.Equals("ProductEdge", global::System.StringComparison.Ordinal))
        {
            IGetProducts_Products_Edges_Node node1 = MapNonNullableIGetProducts_Products_Edges_Node(data.Node ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProducts_Products_Edges_ProductEdge(node1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// The checks run in the order Id, Metafields, Status. As a result, a null Status is detected
    /// only after all of that product's metafields have been mapped.
    /// </summary>
    private IGetProducts_Products_Edges_Node MapNonNullableIGetProducts_Products_Edges_Node(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node returnValue = null!;
        if(data.__typename.Equals("Product", global::System.StringComparison.Ordinal))
        {
            string? id1 = data.Id;
            if(id1 is null)
            {
                throw new global::System.ArgumentNullException();
            }

            IGetProducts_Products_Edges_Node_Metafields metafields1 = MapNonNullableIGetProducts_Products_Edges_Node_Metafields(data.Metafields ?? throw new global::System.ArgumentNullException());

            // Status arrives as a nullable enum. The .Value in the constructor is reached only
            // after this null check.
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus? status1 = data.Status;
            if(status1 is null)
            {
                throw new global::System.ArgumentNullException();
            }

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProducts_Products_Edges_Node_Product(id1, metafields1, status1.Value);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Only Nodes are taken from the metafield connection; a null Nodes list throws.
    /// </summary>
    private IGetProducts_Products_Edges_Node_Metafields MapNonNullableIGetProducts_Products_Edges_Node_Metafields(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node_Metafields returnValue = null!;
        if(data.__typename.Equals("MetafieldConnection", global::System.StringComparison.Ordinal))
        {
            IReadOnlyList<IGetProducts_Products_Edges_Node_Metafields_Nodes> nodes1 = MapNonNullableIGetProducts_Products_Edges_Node_Metafields_NodesNonNullableArray(data.Nodes ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProducts_Products_Edges_Node_Metafields_MetafieldConnection(nodes1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Maps each metafield in input order. An empty input gives an empty list, and one failure
    /// aborts the whole result.
    /// </summary>
    private IReadOnlyList<IGetProducts_Products_Edges_Node_Metafields_Nodes> MapNonNullableIGetProducts_Products_Edges_Node_Metafields_NodesNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> list)
    {
        if(list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var result = new global::System.Collections.Generic.List<IGetProducts_Products_Edges_Node_Metafields_Nodes>();
        foreach(var child in list)
        {
            result.Add(MapNonNullableIGetProducts_Products_Edges_Node_Metafields_Nodes(child));
        }
        return result;
    }

    /// <summary>
    /// The metafields here keep Id, Key and Value, and all three are required. A metafield whose
    /// Value is null therefore throws instead of being skipped.
    /// </summary>
    private IGetProducts_Products_Edges_Node_Metafields_Nodes MapNonNullableIGetProducts_Products_Edges_Node_Metafields_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges_Node_Metafields_Nodes returnValue = null!;
        if(data.__typename.Equals("Metafield", global::System.StringComparison.Ordinal))
        {
            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProducts_Products_Edges_Node_Metafields_Nodes_Metafield(data.Id ?? throw new global::System.ArgumentNullException(), data.Key ?? throw new global::System.ArgumentNullException(), data.Value ?? throw new global::System.ArgumentNullException());
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// HasNextPage must be present. The .Value below is reached only after the null check.
    /// </summary>
    private IGetProducts_Products_PageInfo MapNonNullableIGetProducts_Products_PageInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_PageInfo returnValue = null!;
        if(data.__typename.Equals("PageInfo", global::System.StringComparison.Ordinal))
        {
            bool? hasNextPage1 = data.HasNextPage;
            if(hasNextPage1 is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // EndCursor is passed through without a null check.
            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProducts_Products_PageInfo_PageInfo(hasNextPage1.Value, data.EndCursor);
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
