/*
 * Root of a GetSalesChannels response: one page of publications, paged by num and cursor.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetSalesChannelsResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications Publications { get; }
    }
}
