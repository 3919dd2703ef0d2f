using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetCollectionsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetCollectionsResultInfo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData? collections)
        {
            Collections = collections;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData? Collections { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
        {
            get
            {
                return global::System.Array.Empty<global::StrawberryShake.EntityId>();
            }
        }

        public ulong Version { get; } = 0UL;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetCollectionsResultInfo(
                Collections);
        }
    }
}
