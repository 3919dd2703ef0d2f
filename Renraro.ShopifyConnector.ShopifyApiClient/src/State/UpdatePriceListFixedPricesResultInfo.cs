using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdatePriceListFixedPricesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdatePriceListFixedPricesResultInfo(PriceListFixedPricesUpdatePayloadData? priceListFixedPricesUpdate)
        {
            PriceListFixedPricesUpdate = priceListFixedPricesUpdate;
        }

        public PriceListFixedPricesUpdatePayloadData? PriceListFixedPricesUpdate { get; }

        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new UpdatePriceListFixedPricesResultInfo(
                PriceListFixedPricesUpdate);
        }
    }
}
