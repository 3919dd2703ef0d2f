#nullable enable

using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class ProductVariantsBulkUpdatePayloadData
    {
        public ProductVariantsBulkUpdatePayloadData(
            string __typename,
            IReadOnlyList<ProductVariantData>? productVariants = default,
            IReadOnlyList<ProductVariantsBulkUpdateUserErrorData>? userErrors = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            ProductVariants = productVariants;
            UserErrors = userErrors;
        }

        public string __typename { get; }
        public IReadOnlyList<ProductVariantData>? ProductVariants { get; }
        public IReadOnlyList<ProductVariantsBulkUpdateUserErrorData>? UserErrors { get; }
    }
}
