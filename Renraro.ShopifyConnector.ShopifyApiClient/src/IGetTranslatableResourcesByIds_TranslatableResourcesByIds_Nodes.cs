/*
 * One translatable resource in the batch, keyed by ResourceId so that results can be matched back
 * to the requested ids.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes
    {
        global::System.String ResourceId { get; }

        /// <summary>
        /// Translations holds only entries for the locale passed to the query.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations> Translations { get; }
    }
}
