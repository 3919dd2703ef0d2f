/*
 * Holds the ProductVariantsBulkCreate payload of one operation result, which
 * CreateProductVariantResultFactory reads and maps. It reports an empty EntityIds collection and a
 * fixed Version of 0. WithVersion returns a new info that wraps the same payload object instead of
 * changing this one.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class CreateProductVariantResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public CreateProductVariantResultInfo(ProductVariantsBulkCreatePayloadData productVariantsBulkCreate)
        {
            ProductVariantsBulkCreate = productVariantsBulkCreate;
        }

        /// <summary>
        /// Set once by the constructor and read-only after that.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreatePayloadData ProductVariantsBulkCreate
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

        /// <summary>
        /// The copy holds the same payload reference and also reports Version 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateProductVariantResultInfo(ProductVariantsBulkCreate!);
        }
    }
}
