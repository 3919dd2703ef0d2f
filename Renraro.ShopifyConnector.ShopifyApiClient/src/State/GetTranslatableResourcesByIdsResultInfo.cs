/*
 * Wraps the translatable-resources-by-IDs connection data of an operation result behind
 * IOperationResultDataInfo. It reports an empty EntityIds collection and a constant Version of
 * zero.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesByIdsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetTranslatableResourcesByIdsResultInfo(
            Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceConnectionData translatableResourcesByIds)
        {
            TranslatableResourcesByIds = translatableResourcesByIds;
        }

        public Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceConnectionData TranslatableResourcesByIds { get; }

        /// <summary>
        /// Array.Empty returns a cached zero-length array, so every read yields the same empty
        /// collection.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// The version argument is unused: the new instance carries the same connection object and
        /// still reports version zero.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetTranslatableResourcesByIdsResultInfo(TranslatableResourcesByIds);
        }
    }
}
