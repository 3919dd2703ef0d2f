/*
 * One page of translatable resources for the requested ids, read as nodes.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIds_TranslatableResourcesByIds
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes> Nodes { get; }

        /// <summary>
        /// Pass EndCursor as after on the next call while HasNextPage is true.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo PageInfo { get; }
    }
}
