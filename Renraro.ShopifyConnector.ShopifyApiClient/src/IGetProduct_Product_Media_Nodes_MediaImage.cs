/*
 * Media item that matched the MediaImage fragment. Beyond the base fields, it exposes that image's
 * metafields, requested with first: 10.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Media_Nodes_MediaImage
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields Metafields { get; }
    }
}
