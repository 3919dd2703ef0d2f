/*
 * Turns the stored data of a product-references query into result objects. Create accepts only a
 * GetProductReferencesResultInfo and maps its Product, which may be null, through three levels:
 * the product, its metafield connection and each metafield. At each level the __typename must
 * match exactly and the required fields must be present. Otherwise NotSupportedException or
 * ArgumentNullException ends the mapping, and no partial result is returned.
 */
using System;
using System.Collections.Generic;
using Renraro.ShopifyConnector.ShopifyApiClient;
using StrawberryShake;
using IOperationResult = StrawberryShake.IOperationResult;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// Factory without state. ResultType reports the IGetProductReferencesResult interface, while the
/// typed Create returns the concrete class.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class GetProductReferencesResultFactory : global::StrawberryShake.IOperationResultDataFactory<GetProductReferencesResult>
{
    public GetProductReferencesResultFactory()
    {
    }

    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IGetProductReferencesResult);

    /// <summary>
    /// The snapshot argument is not read. Any other info type raises the ArgumentException below.
    /// </summary>
    public GetProductReferencesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        if(dataInfo is GetProductReferencesResultInfo resultInfo)
        {
            // A null Product is accepted and gives a result whose product is null.
            return new GetProductReferencesResult(MapIGetProductReferences_Product(resultInfo.Product));
        }
        throw new ArgumentException("GetProductReferencesResultInfo expected.");
    }

    /// <summary>
    /// A null input returns null. Otherwise the type name must equal "Product" under ordinal
    /// comparison.
    /// </summary>
    private IGetProductReferences_Product? MapIGetProductReferences_Product(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? data)
    {
        if(data is null)
        {
            return null;
        }
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product? returnValue = null;
        if(data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
        {
            // Metafields is required: a product without the connection throws instead of producing
            // an empty list.
            IGetProductReferences_Product_Metafields metafields1 = MapNonNullableIGetProductReferences_Product_Metafields(data.Metafields ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductReferences_Product_Product(metafields1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Only Nodes are taken from the connection. No page info is mapped, so this result carries no
    /// paging data for the metafields.
    /// </summary>
    private IGetProductReferences_Product_Metafields MapNonNullableIGetProductReferences_Product_Metafields(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product_Metafields returnValue = null!;
        if(data.__typename.Equals("MetafieldConnection", global::System.StringComparison.Ordinal))
        {
            IReadOnlyList<IGetProductReferences_Product_Metafields_Nodes> nodes1 = MapNonNullableIGetProductReferences_Product_Metafields_NodesNonNullableArray(data.Nodes ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductReferences_Product_Metafields_MetafieldConnection(nodes1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Maps each metafield in input order. An empty input yields an empty list, and the first
    /// failing element aborts the whole list.
    /// </summary>
    private IReadOnlyList<IGetProductReferences_Product_Metafields_Nodes> MapNonNullableIGetProductReferences_Product_Metafields_NodesNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> list)
    {
        if(list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var result = new global::System.Collections.Generic.List<IGetProductReferences_Product_Metafields_Nodes>();
        foreach(var child in list)
        {
            result.Add(MapNonNullableIGetProductReferences_Product_Metafields_Nodes(child));
        }
        return result;
    }

    /// <summary>
    /// Id, Type, Key and Namespace are all required and are checked left to right. For example, if
    /// both Id and Key are null, the exception comes from Id.
    /// </summary>
    private IGetProductReferences_Product_Metafields_Nodes MapNonNullableIGetProductReferences_Product_Metafields_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product_Metafields_Nodes returnValue = null!;
        if(data.__typename.Equals("Metafield", global::System.StringComparison.Ordinal))
        {
            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductReferences_Product_Metafields_Nodes_Metafield(data.Id ?? throw new global::System.ArgumentNullException(), data.Type ?? throw new global::System.ArgumentNullException(), data.Key ?? throw new global::System.ArgumentNullException(), data.Namespace ?? throw new global::System.ArgumentNullException());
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
