/*
 * Maps the stored payload of a product-options creation mutation into typed results.
 * CreateOptionsResultInfo holds the raw ProductOptionsCreatePayloadData, and
 * CreateOptionsResultFactory.Create unwraps it. It then walks the payload, the optional product
 * with its required options list, and the required user-error list. Object mappers need an exact
 * ordinal __typename match and otherwise throw NotSupportedException, while required values that
 * are null throw ArgumentNullException. The mapped product carries only its options, each with Id,
 * Name and Position.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// A factory for <see cref="CreateOptionsResult"/> instances.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateOptionsResultFactory
    : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptionsResult>
{
    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsResult);

    /// <inheritdoc />
    public global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptionsResult Create(
        global::StrawberryShake.IOperationResultDataInfo dataInfo,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // A different info type, or null, does not match and ends in the ArgumentException below.
        if (dataInfo is CreateOptionsResultInfo casted)
        {
            // The mapped payload can be null, so the result can hold no ProductOptionsCreate.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptionsResult(MapICreateOptions_ProductOptionsCreate(casted.ProductOptionsCreate));
        }

        throw new System.ArgumentException("CreateOptionsResultInfo expected.");
    }

    /// <summary>
    /// Returns null for a missing payload. Otherwise the type name must be exactly
    /// "ProductOptionsCreatePayload".
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate? MapICreateOptions_ProductOptionsCreate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsCreatePayloadData? data)
    {
        if (data is null)
        {
            return null;
        }

        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate? retVal = null;
        if (data?.__typename.Equals("ProductOptionsCreatePayload", global::System.StringComparison.Ordinal) == true)
        {
            // Product may map to null. UserErrors is only asserted non-null, and its mapper throws
            // ArgumentNullException if it is actually null.
            retVal = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptions_ProductOptionsCreate_ProductOptionsCreatePayload(
                MapICreateOptions_ProductOptionsCreate_Product(data.Product),
                MapNonNullableICreateOptions_ProductOptionsCreate_UserErrorsNonNullableArray(data.UserErrors!)
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return retVal;
    }

    /// <summary>
    /// A null product maps to null. A product whose type name is not exactly "Product" throws
    /// NotSupportedException.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product? MapICreateOptions_ProductOptionsCreate_Product(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? data)
    {
        if (data is null)
        {
            return null;
        }

        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product? retVal = null;
        if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
        {
            // Options is asserted non-null, but a null list still throws ArgumentNullException in
            // the list mapper rather than producing a product with no options.
            retVal = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptions_ProductOptionsCreate_Product_Product(
                MapNonNullableICreateOptions_ProductOptionsCreate_Product_OptionsNonNullableArray(data.Options!)
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return retVal;
    }

    /// <summary>
    /// A null options list throws, while an empty list gives a product with zero options. The order
    /// of options is kept as received.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product_Options> MapNonNullableICreateOptions_ProductOptionsCreate_Product_OptionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData>? list)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }

        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product_Options>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateOptions_ProductOptionsCreate_Product_Options(item0));
        }
        return retVal0;
    }

    /// <summary>
    /// Each option must have the type name "ProductOption" and carry all three fields.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product_Options MapNonNullableICreateOptions_ProductOptionsCreate_Product_Options(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product_Options? retVal1 = null;
        if (data.__typename.Equals("ProductOption", global::System.StringComparison.Ordinal))
        {
            // Id, Name and Position are each required and checked left to right. For example, an
            // option with an Id but no Name throws ArgumentNullException before Position is looked
            // at, and a missing Position throws rather than getting a default.
            retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptions_ProductOptionsCreate_Product_Options_ProductOption(
                data.Id ?? throw new global::System.ArgumentNullException(),
                data.Name ?? throw new global::System.ArgumentNullException(),
                data.Position ?? throw new global::System.ArgumentNullException()
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return retVal1;
    }

    /// <summary>
    /// A null error list throws, while an empty one gives an empty result. Entries are mapped in
    /// order, and one bad entry aborts the whole list.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_UserErrors> MapNonNullableICreateOptions_ProductOptionsCreate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsCreateUserErrorData>? list)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }

        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_UserErrors>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateOptions_ProductOptionsCreate_UserErrors(item0));
        }
        return retVal0;
    }

    /// <summary>
    /// Requires the exact type name "ProductOptionsCreateUserError".
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_UserErrors MapNonNullableICreateOptions_ProductOptionsCreate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsCreateUserErrorData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_UserErrors? retVal1 = null;
        if (data.__typename.Equals("ProductOptionsCreateUserError", global::System.StringComparison.Ordinal))
        {
            // Only Message is required. Field and Code pass through unchanged and may be null.
            retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptions_ProductOptionsCreate_UserErrors_ProductOptionsCreateUserError(
                data.Field,
                data.Message ?? throw new global::System.ArgumentNullException(),
                data.Code
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return retVal1;
    }

    /// <summary>
    /// The non-generic interface entry point delegates to the typed Create.
    /// </summary>
    object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        => this.Create(dataInfo, snapshot);
}

/// <summary>
/// Carries the raw payload to the factory. It tracks no entity IDs, and its Version stays 0.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateOptionsResultInfo
    : global::StrawberryShake.IOperationResultDataInfo
{
    public CreateOptionsResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsCreatePayloadData productOptionsCreate)
    {
        ProductOptionsCreate = productOptionsCreate;
    }

    /// <summary>
    /// Stored as given with no null check. A null value is mapped to a null payload by the factory.
    /// </summary>
    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsCreatePayloadData ProductOptionsCreate { get; }

    /// <inheritdoc />
    public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; }
        = global::System.Array.Empty<global::StrawberryShake.EntityId>();

    /// <inheritdoc />
    public ulong Version { get; } = 0ul;

    /// <inheritdoc />
    public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        => new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateOptionsResultInfo(ProductOptionsCreate);
}
