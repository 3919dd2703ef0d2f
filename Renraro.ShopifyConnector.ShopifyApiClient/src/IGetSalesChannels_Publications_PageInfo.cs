/*
 * Paging state of a publications page. EndCursor may be null and feeds the next call's cursor.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetSalesChannels_Publications_PageInfo
    {
        global::System.Boolean HasNextPage { get; }

        global::System.String? EndCursor { get; }
    }
}
