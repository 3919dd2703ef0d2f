/*
 * One page of products as edges, together with the page info needed to request the following page.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProducts_Products
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_Edges> Edges { get; }

        /// <summary>
        /// Pass PageInfo.EndCursor as cursor on the next call while HasNextPage is true.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProducts_Products_PageInfo PageInfo { get; }
    }
}
