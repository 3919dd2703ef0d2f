/*
 * Carries the result of a single translatable resource lookup, where the resource may be null. It
 * meets IOperationResultDataInfo with an empty entity ID set, a version fixed at zero, and a
 * WithVersion that rebuilds itself.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetTranslatableResourcesResultInfo(
            Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData? translatableResource)
        {
            TranslatableResource = translatableResource;
        }

        /// <summary>
        /// May be null, because the constructor accepts and stores a null resource unchecked, so
        /// callers must test it before use.
        /// </summary>
        public Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData? TranslatableResource { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<StrawberryShake.EntityId>();

        public ulong Version => 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetTranslatableResourcesResultInfo(TranslatableResource);
        }
    }
}
