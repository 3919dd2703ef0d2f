/*
 * Maps the stored payload of a product creation mutation into typed results.
 * CreateProductResultInfo holds the raw ProductCreatePayloadData, and
 * CreateProductResultFactory.Create unwraps it and descends through private mappers for the
 * payload, the optional product with its required SEO block, and the required user-error list.
 * Object mappers demand an exact ordinal __typename match and throw NotSupportedException
 * otherwise. Required fields that are null throw ArgumentNullException, so a partly filled product
 * fails as a whole. The entity store snapshot is not read.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// A factory for <see cref="CreateProductResult"/> instances.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateProductResultFactory
    : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductResult>
{
    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult);

    /// <inheritdoc />
    public global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductResult Create(
        global::StrawberryShake.IOperationResultDataInfo dataInfo,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // Any other info type, or null, falls through to the ArgumentException below.
        if (dataInfo is CreateProductResultInfo casted)
        {
            // The wrapped payload may be null when the stored data had none.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductResult(MapICreateProduct_ProductCreate(casted.ProductCreate));
        }

        throw new System.ArgumentException("CreateProductResultInfo expected.");
    }

    /// <summary>
    /// A null payload maps to null. Otherwise the type name must be exactly "ProductCreatePayload".
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate? MapICreateProduct_ProductCreate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductCreatePayloadData? data)
    {
        if (data is null)
        {
            return null;
        }

        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate? retVal = null;
        if (data?.__typename.Equals("ProductCreatePayload", global::System.StringComparison.Ordinal) == true)
        {
            // Product may map to null. UserErrors is asserted non-null, and a null list still
            // throws ArgumentNullException in its mapper.
            retVal = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProduct_ProductCreate_ProductCreatePayload(
                MapICreateProduct_ProductCreate_Product(data.Product),
                MapNonNullableICreateProduct_ProductCreate_UserErrorsNonNullableArray(data.UserErrors!)
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return retVal;
    }

    /// <summary>
    /// A null product maps to null. A type name other than "Product" throws NotSupportedException.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_Product? MapICreateProduct_ProductCreate_Product(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? data)
    {
        if (data is null)
        {
            return null;
        }

        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_Product? retVal = null;
        if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
        {
            // Every product field is required. Id, DescriptionHtml, Handle, ProductType, Title,
            // Seo and UpdatedAt each throw ArgumentNullException when null, checked left to right
            // in argument order, so with both Handle and Title missing, the Handle check raises
            // first.
            retVal = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProduct_ProductCreate_Product_Product(
                data.Id ?? throw new global::System.ArgumentNullException(),
                data.DescriptionHtml ?? throw new global::System.ArgumentNullException(),
                data.Handle ?? throw new global::System.ArgumentNullException(),
                data.ProductType ?? throw new global::System.ArgumentNullException(),
                data.Title ?? throw new global::System.ArgumentNullException(),
                MapNonNullableICreateProduct_ProductCreate_Product_Seo(data.Seo ?? throw new global::System.ArgumentNullException()),
                data.UpdatedAt ?? throw new global::System.ArgumentNullException()
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return retVal;
    }

    /// <summary>
    /// Requires the exact type name "SEO". Any other name throws NotSupportedException.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_Product_Seo MapNonNullableICreateProduct_ProductCreate_Product_Seo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_Product_Seo? retVal1 = null;
        if (data.__typename.Equals("SEO", global::System.StringComparison.Ordinal))
        {
            // The SEO Title and Description pass through unchanged and may be null, unlike the
            // product's own required Title.
            retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProduct_ProductCreate_Product_Seo_SEO(
                data.Title,
                data.Description
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return retVal1;
    }

    /// <summary>
    /// A null list throws, while an empty list gives an empty result. Entries keep their order, and
    /// a single bad entry aborts the whole mapping.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_UserErrors> MapNonNullableICreateProduct_ProductCreate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? list)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }

        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_UserErrors>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateProduct_ProductCreate_UserErrors(item0));
        }
        return retVal0;
    }

    /// <summary>
    /// Requires the exact type name "UserError". Field may be null, but a null Message throws
    /// ArgumentNullException.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_UserErrors MapNonNullableICreateProduct_ProductCreate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_UserErrors? retVal1 = null;
        if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
        {
            retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProduct_ProductCreate_UserErrors_UserError(
                data.Field,
                data.Message ?? throw new global::System.ArgumentNullException()
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return retVal1;
    }

    /// <summary>
    /// Routes the non-generic interface call to the typed Create, so both paths share one mapping.
    /// </summary>
    object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        => this.Create(dataInfo, snapshot);
}

/// <summary>
/// Holds the raw payload for the factory. It tracks no entity IDs, and its Version is fixed at 0.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateProductResultInfo
    : global::StrawberryShake.IOperationResultDataInfo
{
    public CreateProductResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductCreatePayloadData productCreate)
    {
        ProductCreate = productCreate;
    }

    /// <summary>
    /// The payload is kept exactly as given. A null value leads to a null mapped payload in the
    /// factory.
    /// </summary>
    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductCreatePayloadData ProductCreate { get; }

    /// <inheritdoc />
    public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; }
        = global::System.Array.Empty<global::StrawberryShake.EntityId>();

    /// <inheritdoc />
    public ulong Version { get; } = 0ul;

    /// <inheritdoc />
    public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        => new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateProductResultInfo(ProductCreate);
}
