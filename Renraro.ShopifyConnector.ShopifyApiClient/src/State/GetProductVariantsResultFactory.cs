/*
 * Maps the stored data of a product-variants query into result objects. Create accepts only a
 * GetProductVariantsResultInfo and walks its nullable Product down through the variants
 * connection, each variant, the variant's metafield connection and each metafield, and also maps
 * the variants' page info. There are two list levels: a product with 2 variants that carry 3 and 0
 * metafields yields 2 variant nodes whose metafield lists hold 3 and 0 items. At every level the
 * __typename must match exactly and the required fields must exist. Otherwise
 * NotSupportedException or ArgumentNullException aborts the whole mapping.
 */
using System;
using System.Collections.Generic;
using Renraro.ShopifyConnector.ShopifyApiClient;
using StrawberryShake;
using IOperationResult = StrawberryShake.IOperationResult;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// Factory without state. ResultType reports the IGetProductVariantsResult interface, while the
/// typed Create returns the concrete class.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class GetProductVariantsResultFactory : global::StrawberryShake.IOperationResultDataFactory<GetProductVariantsResult>
{
    public GetProductVariantsResultFactory()
    {
    }

    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IGetProductVariantsResult);

    /// <summary>
    /// The snapshot argument is not read. An info object of any other type leads to the
    /// ArgumentException below.
    /// </summary>
    public GetProductVariantsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        if(dataInfo is GetProductVariantsResultInfo resultInfo)
        {
            // A null Product is allowed and yields a result whose product is null.
            return new GetProductVariantsResult(MapIGetProductVariants_Product(resultInfo.Product));
        }
        throw new ArgumentException("GetProductVariantsResultInfo expected.");
    }

    /// <summary>
    /// A null input returns null. Otherwise only the exact, ordinal type name "Product" is
    /// accepted.
    /// </summary>
    private IGetProductVariants_Product? MapIGetProductVariants_Product(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? data)
    {
        if(data is null)
        {
            return null;
        }
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product? returnValue = null;
        if(data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
        {
            // Variants is required: a product with a null connection throws instead of yielding an
            // empty variant list.
            IGetProductVariants_Product_Variants variants1 = MapNonNullableIGetProductVariants_Product_Variants(data.Variants ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductVariants_Product_Product(variants1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Both Nodes and PageInfo are required. Nodes are mapped first, so a failing variant throws
    /// before the page info is checked.
    /// </summary>
    private IGetProductVariants_Product_Variants MapNonNullableIGetProductVariants_Product_Variants(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantConnectionData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants returnValue = null!;
        if(data.__typename.Equals("ProductVariantConnection", global::System.StringComparison.Ordinal))
        {
            IReadOnlyList<IGetProductVariants_Product_Variants_Nodes> nodes1 = MapNonNullableIGetProductVariants_Product_Variants_NodesNonNullableArray(data.Nodes ?? throw new global::System.ArgumentNullException());

            // This page info describes only the variants connection. The nested metafield
            // connections carry no page info in this result.
            IGetProductVariants_Product_Variants_PageInfo pageInfo1 = MapNonNullableIGetProductVariants_Product_Variants_PageInfo(data.PageInfo ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductVariants_Product_Variants_ProductVariantConnection(nodes1, pageInfo1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Maps each variant in input order. An empty input yields an empty list, and the first variant
    /// that fails aborts the whole list.
    /// </summary>
    private IReadOnlyList<IGetProductVariants_Product_Variants_Nodes> MapNonNullableIGetProductVariants_Product_Variants_NodesNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData> list)
    {
        if(list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var result = new global::System.Collections.Generic.List<IGetProductVariants_Product_Variants_Nodes>();
        foreach(var child in list)
        {
            result.Add(MapNonNullableIGetProductVariants_Product_Variants_Nodes(child));
        }
        return result;
    }

    /// <summary>
    /// A variant node keeps its Id and its metafields.
    /// </summary>
    private IGetProductVariants_Product_Variants_Nodes MapNonNullableIGetProductVariants_Product_Variants_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes returnValue = null!;
        if(data.__typename.Equals("ProductVariant", global::System.StringComparison.Ordinal))
        {
            // The Id is checked before the metafields are mapped, so a missing id fails without
            // any metafield work.
            string id1 = data.Id ?? throw new global::System.ArgumentNullException();

            IGetProductVariants_Product_Variants_Nodes_Metafields metafields1 = MapNonNullableIGetProductVariants_Product_Variants_Nodes_Metafields(data.Metafields ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductVariants_Product_Variants_Nodes_ProductVariant(id1, metafields1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Only Nodes are taken from each variant's metafield connection; a null Nodes list throws.
    /// </summary>
    private IGetProductVariants_Product_Variants_Nodes_Metafields MapNonNullableIGetProductVariants_Product_Variants_Nodes_Metafields(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes_Metafields returnValue = null!;
        if(data.__typename.Equals("MetafieldConnection", global::System.StringComparison.Ordinal))
        {
            IReadOnlyList<IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes> nodes1 = MapNonNullableIGetProductVariants_Product_Variants_Nodes_Metafields_NodesNonNullableArray(data.Nodes ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductVariants_Product_Variants_Nodes_Metafields_MetafieldConnection(nodes1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Maps each metafield in input order. An empty list stays empty, and one failing metafield
    /// aborts the variant that owns it and with it the whole result.
    /// </summary>
    private IReadOnlyList<IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes> MapNonNullableIGetProductVariants_Product_Variants_Nodes_Metafields_NodesNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> list)
    {
        if(list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var result = new global::System.Collections.Generic.List<IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes>();
        foreach(var child in list)
        {
            result.Add(MapNonNullableIGetProductVariants_Product_Variants_Nodes_Metafields_Nodes(child));
        }
        return result;
    }

    /// <summary>
    /// Id, Type, Key and Namespace are all required and are checked left to right. For example,
    /// with Type and Namespace both null, the exception comes from Type.
    /// </summary>
    private IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes MapNonNullableIGetProductVariants_Product_Variants_Nodes_Metafields_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes returnValue = null!;
        if(data.__typename.Equals("Metafield", global::System.StringComparison.Ordinal))
        {
            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductVariants_Product_Variants_Nodes_Metafields_Nodes_Metafield(data.Id ?? throw new global::System.ArgumentNullException(), data.Type ?? throw new global::System.ArgumentNullException(), data.Key ?? throw new global::System.ArgumentNullException(), data.Namespace ?? throw new global::System.ArgumentNullException());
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
    private IGetProductVariants_Product_Variants_PageInfo MapNonNullableIGetProductVariants_Product_Variants_PageInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_PageInfo returnValue = null!;
        if(data.__typename.Equals("PageInfo", global::System.StringComparison.Ordinal))
        {
            bool? hasNextPage1 = data.HasNextPage;
            if(hasNextPage1 is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // EndCursor is passed through without a check, so a last page can map to (false,
            // null).
            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductVariants_Product_Variants_PageInfo_PageInfo(hasNextPage1.Value, data.EndCursor);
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
