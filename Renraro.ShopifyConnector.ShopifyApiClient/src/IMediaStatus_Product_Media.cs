/*
 * Media connection of the MediaStatus product, read through edges, with up to 250 items and no
 * page info.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Media
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges> Edges { get; }
    }
}
