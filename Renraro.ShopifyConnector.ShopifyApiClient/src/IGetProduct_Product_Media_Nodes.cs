/*
 * Base shape for one media item: id, processing status and content type. Items that match the
 * MediaImage fragment can be cast to the derived interface to read their metafields.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Media_Nodes
    {
        global::System.String Id { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus Status { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType MediaContentType { get; }
    }
}
