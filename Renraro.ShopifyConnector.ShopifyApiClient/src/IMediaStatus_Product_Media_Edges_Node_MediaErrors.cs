/*
 * One error reported for a media item: a MediaErrorCode enum value plus the details and message
 * strings returned with it.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Media_Edges_Node_MediaErrors
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode Code { get; }

        global::System.String Details { get; }

        global::System.String Message { get; }
    }
}
