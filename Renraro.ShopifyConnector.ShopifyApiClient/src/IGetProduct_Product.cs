/*
 * Product fields selected by GetProduct: its first collection, up to 250 metafields, up to 250
 * media items, and the option list with each option's values, all fetched in one request.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections Collections { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields Metafields { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media Media { get; }

        /// <summary>
        /// Options is a plain list, not a connection, so there is no paging and no page info for
        /// it.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options> Options { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_VideoSourceUrls? VideoSourceUrls { get; }
    }
}
