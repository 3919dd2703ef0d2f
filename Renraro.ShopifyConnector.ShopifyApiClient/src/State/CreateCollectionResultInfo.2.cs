using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateCollectionResultInfo
        : IOperationResultDataInfo
    {
        public CreateCollectionResultInfo(CollectionCreatePayloadData? collectionCreate)
        {
            CollectionCreate = collectionCreate;
        }

        public CollectionCreatePayloadData? CollectionCreate { get; }

        public IReadOnlyCollection<EntityId> EntityIds { get; } = Array.Empty<EntityId>();

        public ulong Version { get; } = 0;

        public IOperationResultDataInfo WithVersion(ulong version) =>
            new CreateCollectionResultInfo(
                this.CollectionCreate);
    }
}
