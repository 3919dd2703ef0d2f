/*
 * Holds the data of an API versions operation result as a StrawberryShake
 * IOperationResultDataInfo. The constructor stores the list of version records, and the other
 * members report no entity IDs and a fixed version of zero.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ApiVersionsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public ApiVersionsResultInfo(
            global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.State.ApiVersionData> publicApiVersions)
        {
            PublicApiVersions = publicApiVersions;
        }

        public global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.State.ApiVersionData> PublicApiVersions { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// Ignores the requested version and returns a new instance wrapping the same
        /// PublicApiVersions list reference, so its Version still reads zero.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ApiVersionsResultInfo(PublicApiVersions);
        }
    }
}
