/*
 * Product details selected by MediaStatus: title, description, store URL, category, and up to 250
 * media items with their processing state.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product
    {
        global::System.String Title { get; }

        global::System.String Description { get; }

        /// <summary>
        /// OnlineStoreUrl is exposed as a Uri, not as a raw string.
        /// </summary>
        global::System.Uri OnlineStoreUrl { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Category Category { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media Media { get; }
    }
}
