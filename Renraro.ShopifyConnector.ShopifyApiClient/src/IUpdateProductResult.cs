/*
 * Describes what the productUpdate mutation returns: an optional payload holding the updated
 * product and a list of user errors. ProductUpdate and Product are both nullable, so a caller
 * checks each of them before reading the product fields. UserErrors itself is a non-nullable list.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProductResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProduct_ProductUpdate? ProductUpdate { get; }
    }

    /// <summary>
    /// Return type for `productUpdate` mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProduct_ProductUpdate
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProduct_ProductUpdate_Product? Product { get; }

        /// <summary>
        /// Declared non-nullable, so a caller tests Count rather than null to find errors.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProduct_ProductUpdate_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProduct_ProductUpdate_Product
    {
        string Id { get; }

        string DescriptionHtml { get; }

        string Handle { get; }

        string ProductType { get; }

        string Title { get; }

        /// <summary>
        /// The Seo object is required, but both of its fields may be null.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateProduct_ProductUpdate_Product_Seo Seo { get; }

        global::System.DateTimeOffset UpdatedAt { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProduct_ProductUpdate_Product_Seo
    {
        string? Title { get; }

        string? Description { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateProduct_ProductUpdate_UserErrors
    {
        /// <summary>
        /// Nullable list, so check for null before reading it.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        string Message { get; }
    }
}
