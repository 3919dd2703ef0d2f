/*
 * Carries the raw product data that GetProductReferencesResultFactory.Create reads, plus the fixed
 * entity-id and version values that the result-info interface requires.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using IOperationResult = StrawberryShake.IOperationResult;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class GetProductReferencesResultInfo : global::StrawberryShake.IOperationResultDataInfo
{
    public GetProductReferencesResultInfo(
        global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? product)
    {
        Product = product;
    }

    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Product { get; }

    /// <summary>
    /// The entity-id set is empty, so this result is tied to no stored entity.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

    public ulong Version => 0;

    /// <summary>
    /// Returns a new info with the same Product. The version argument is dropped, so Version
    /// remains 0.
    /// </summary>
    public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        => new GetProductReferencesResultInfo(Product);
}
