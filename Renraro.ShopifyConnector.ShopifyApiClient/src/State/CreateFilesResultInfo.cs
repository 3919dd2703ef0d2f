/*
 * Carries the raw file-creation payload unchanged from the response to CreateFilesResultFactory,
 * which reads FileCreate.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// The underlying response information for
    /// <see cref="CreateFilesResult"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateFilesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public CreateFilesResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileCreatePayloadData? fileCreate)
        {
            FileCreate = fileCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileCreatePayloadData? FileCreate { get; }

        /// <summary>
        /// Always empty, so no entity-store entries are tied to this result.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } =
            global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version => default;

        /// <summary>
        /// Ignores the requested version and returns a copy holding the same payload, whose Version
        /// stays at the default of zero.
        /// </summary>
        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFilesResultInfo(FileCreate);
        }
    }
}
