/*
 * Payload of productChangeStatus: the affected product, which may be null, and the user errors
 * list returned alongside it.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IProductChangeStatus_ProductChangeStatus
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_Product? Product { get; }

        /// <summary>
        /// UserErrors is declared non-nullable but may be empty.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_UserErrors> UserErrors { get; }
    }
}
