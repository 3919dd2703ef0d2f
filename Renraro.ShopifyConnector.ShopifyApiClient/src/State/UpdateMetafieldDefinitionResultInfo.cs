using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateMetafieldDefinitionResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateMetafieldDefinitionResultInfo(MetafieldDefinitionUpdatePayloadData? metafieldDefinitionUpdate)
        {
            MetafieldDefinitionUpdate = metafieldDefinitionUpdate;
        }

        public MetafieldDefinitionUpdatePayloadData? MetafieldDefinitionUpdate { get; }

        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new UpdateMetafieldDefinitionResultInfo(
                MetafieldDefinitionUpdate);
        }
    }
}
