/*
 * Turns the stored data of a price-list query into the read-only result objects callers use.
 * Create accepts only a GetProductPriceListResultInfo and passes its PriceList down a chain of
 * private mappers. Each mapper checks the exact __typename of one level, requires that level's
 * mandatory fields and then calls the next mapper: price list, prices connection, each price node
 * with its variant, and page info. The class has no fields, so its methods share no state between
 * calls. A missing required field raises ArgumentNullException and an unexpected type name raises
 * NotSupportedException, so a result is either built completely or not at all.
 */
using System;
using System.Collections.Generic;
using Renraro.ShopifyConnector.ShopifyApiClient;
using StrawberryShake;
using IOperationResult = StrawberryShake.IOperationResult;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// Factory without state. The explicit ResultType reports the IGetProductPriceListResult interface,
/// while the typed Create returns the concrete GetProductPriceListResult.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class GetProductPriceListResultFactory : global::StrawberryShake.IOperationResultDataFactory<GetProductPriceListResult>
{
    public GetProductPriceListResultFactory()
    {
    }

    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IGetProductPriceListResult);

    /// <summary>
    /// The snapshot argument is not read. An info object of any other type, including the info of a
    /// different operation, falls through to the ArgumentException below.
    /// </summary>
    public GetProductPriceListResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        if(dataInfo is GetProductPriceListResultInfo resultInfo)
        {
            // A null PriceList is accepted and produces a result whose price list is null instead
            // of an exception.
            return new GetProductPriceListResult(MapIGetProductPriceList_PriceList(resultInfo.PriceList));
        }
        throw new ArgumentException("GetProductPriceListResultInfo expected.");
    }

    /// <summary>
    /// Nullable entry mapper: a null input returns null. Otherwise the type name must be exactly
    /// "PriceList".
    /// </summary>
    private IGetProductPriceList_PriceList? MapIGetProductPriceList_PriceList(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListData? data)
    {
        if(data is null)
        {
            return null;
        }
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList? returnValue = null;
        // The comparison is ordinal, so a name that differs only in casing, such as "pricelist",
        // is rejected with NotSupportedException.
        if(data?.__typename.Equals("PriceList", global::System.StringComparison.Ordinal) == true)
        {
            // Id and Currency are both checked before the prices are mapped, so a missing id fails
            // before any nested mapping is done.
            string? id1 = data.Id;
            if(id1 is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Currency arrives as a nullable enum. The .Value used in the constructor is reached
            // only after this null check.
            global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode? currency1 = data.Currency;
            if(currency1 is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Prices is required: a null connection throws instead of becoming an empty price
            // list.
            IGetProductPriceList_PriceList_Prices prices2 = MapNonNullableIGetProductPriceList_PriceList_Prices(data.Prices ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceList_PriceList_PriceList(id1, currency1.Value, prices2);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Maps the prices connection, where both Nodes and PageInfo are required. Nodes are mapped
    /// first, so a bad node throws before the page info is read.
    /// </summary>
    private IGetProductPriceList_PriceList_Prices MapNonNullableIGetProductPriceList_PriceList_Prices(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceConnectionData data)
    {
        // The null! value only satisfies nullable analysis; every path below either assigns
        // returnValue or throws.
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices returnValue = null!;
        if(data.__typename.Equals("PriceListPriceConnection", global::System.StringComparison.Ordinal))
        {
            IReadOnlyList<IGetProductPriceList_PriceList_Prices_Nodes> nodes1 = MapNonNullableIGetProductPriceList_PriceList_Prices_NodesNonNullableArray(data.Nodes ?? throw new global::System.ArgumentNullException());

            IGetProductPriceList_PriceList_Prices_PageInfo pageInfo1 = MapNonNullableIGetProductPriceList_PriceList_Prices_PageInfo(data.PageInfo ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceList_PriceList_Prices_PriceListPriceConnection(nodes1, pageInfo1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Maps each raw price to one result node, keeping the input order. An empty input gives an
    /// empty list, and the first element that fails aborts the whole list.
    /// </summary>
    private IReadOnlyList<IGetProductPriceList_PriceList_Prices_Nodes> MapNonNullableIGetProductPriceList_PriceList_Prices_NodesNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData> list)
    {
        if(list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        // A new List is filled and returned, so the result does not hold the caller's input
        // collection.
        var result = new global::System.Collections.Generic.List<IGetProductPriceList_PriceList_Prices_Nodes>();
        foreach(var child in list)
        {
            result.Add(MapNonNullableIGetProductPriceList_PriceList_Prices_Nodes(child));
        }
        return result;
    }

    /// <summary>
    /// Each price node carries only its variant, and Variant is required.
    /// </summary>
    private IGetProductPriceList_PriceList_Prices_Nodes MapNonNullableIGetProductPriceList_PriceList_Prices_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PriceListPriceData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_Nodes returnValue = null!;
        if(data.__typename.Equals("PriceListPrice", global::System.StringComparison.Ordinal))
        {
            IGetProductPriceList_PriceList_Prices_Nodes_Variant variant1 = MapNonNullableIGetProductPriceList_PriceList_Prices_Nodes_Variant(data.Variant ?? throw new global::System.ArgumentNullException());

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceList_PriceList_Prices_Nodes_PriceListPrice(variant1);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Only the variant's Id is carried into the result; a null Id throws.
    /// </summary>
    private IGetProductPriceList_PriceList_Prices_Nodes_Variant MapNonNullableIGetProductPriceList_PriceList_Prices_Nodes_Variant(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_Nodes_Variant returnValue = null!;
        if(data.__typename.Equals("ProductVariant", global::System.StringComparison.Ordinal))
        {
            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceList_PriceList_Prices_Nodes_Variant_ProductVariant(data.Id ?? throw new global::System.ArgumentNullException());
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// HasNextPage is required, while EndCursor is passed through without a null check. For
    /// example, HasNextPage false with no cursor maps to the pair (false, null).
    /// </summary>
    private IGetProductPriceList_PriceList_Prices_PageInfo MapNonNullableIGetProductPriceList_PriceList_Prices_PageInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductPriceList_PriceList_Prices_PageInfo returnValue = null!;
        if(data.__typename.Equals("PageInfo", global::System.StringComparison.Ordinal))
        {
            bool? hasNextPage1 = data.HasNextPage;
            if(hasNextPage1 is null)
            {
                throw new global::System.ArgumentNullException();
            }

            returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceList_PriceList_Prices_PageInfo_PageInfo(hasNextPage1.Value, data.EndCursor);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return returnValue;
    }

    /// <summary>
    /// Non-generic interface member that forwards to the typed Create. The ! suppresses the
    /// nullable warning on the returned object.
    /// </summary>
    object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        => Create(dataInfo, snapshot)!;
}
