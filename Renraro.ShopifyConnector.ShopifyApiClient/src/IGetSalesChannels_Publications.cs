/*
 * One page of publications as edges, plus page info.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetSalesChannels_Publications
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_Edges> Edges { get; }

        /// <summary>
        /// While HasNextPage is true, EndCursor is the cursor argument for the next page request.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetSalesChannels_Publications_PageInfo PageInfo { get; }
    }
}
