/*
 * Holds the possibly null product data of a media status result behind the
 * IOperationResultDataInfo interface. Its entity IDs are always empty and its version is always
 * zero, whatever value WithVersion is passed.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaStatus_1ResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public MediaStatus_1ResultInfo(
            Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? product)
        {
            Product = product;
        }

        public Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? Product { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => global::System.Array.Empty<StrawberryShake.EntityId>();

        public ulong Version => 0;

        /// <summary>
        /// Builds a new instance from the same Product reference and discards the version argument.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaStatus_1ResultInfo(Product);
        }
    }
}
