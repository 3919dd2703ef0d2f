/*
 * Wraps the possibly null payload of a product status change operation as an
 * IOperationResultDataInfo. Its EntityIds collection is empty and its Version is the constant
 * zero.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductChangeStatusResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public ProductChangeStatusResultInfo(
            Renraro.ShopifyConnector.ShopifyApiClient.State.ProductChangeStatusPayloadData? productChangeStatus)
        {
            ProductChangeStatus = productChangeStatus;
        }

        /// <summary>
        /// May be null, because the constructor accepts a null payload and stores it unchecked.
        /// </summary>
        public Renraro.ShopifyConnector.ShopifyApiClient.State.ProductChangeStatusPayloadData? ProductChangeStatus { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<StrawberryShake.EntityId>();

        /// <summary>
        /// Fixed at zero, so WithVersion(5), for example, yields an instance whose Version still
        /// reads 0.
        /// </summary>
        public ulong Version => 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductChangeStatusResultInfo(ProductChangeStatus);
        }
    }
}
