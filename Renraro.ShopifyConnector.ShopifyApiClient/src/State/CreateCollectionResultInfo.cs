/*
 * Carries the raw collection-creation payload unchanged from the response to
 * CreateCollectionResultFactory, which reads CollectionCreate.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// The underlying response information for
    /// <see cref="CreateCollectionResult"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateCollectionResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public CreateCollectionResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionCreatePayloadData? collectionCreate)
        {
            CollectionCreate = collectionCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionCreatePayloadData? CollectionCreate { get; }

        /// <summary>
        /// Always empty, so no entity-store entries are tied to this result.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } =
            global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version => default;

        /// <summary>
        /// Ignores the requested version and copies the payload into a new instance whose Version
        /// is still the default of zero.
        /// </summary>
        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateCollectionResultInfo(CollectionCreate);
        }
    }
}
