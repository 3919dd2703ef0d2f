/*
 * Holds the ProductDeleteMedia payload of one operation result, which DeleteMediaResultFactory
 * reads and maps; the payload may be null. It reports an empty EntityIds collection and a fixed
 * Version of 0.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class DeleteMediaResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public DeleteMediaResultInfo(ProductDeleteMediaPayloadData? productDeleteMedia)
        {
            ProductDeleteMedia = productDeleteMedia;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductDeleteMediaPayloadData? ProductDeleteMedia
        {
            get;
        }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
        {
            get
            {
                return global::System.Array.Empty<global::StrawberryShake.EntityId>();
            }
        }

        public ulong Version => 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            // Builds a new info around the same payload reference, so a null payload stays null.
            // The copy also reports Version 0.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteMediaResultInfo(ProductDeleteMedia);
        }
    }
}
