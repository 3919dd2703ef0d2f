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
    public partial class PriceListFixedPricesUpdatePayloadData
    {
        public PriceListFixedPricesUpdatePayloadData(
            string __typename,
            IReadOnlyList<string>? deletedFixedPriceVariantIds = default,
            PriceListData? priceList = default,
            IReadOnlyList<PriceListPriceData>? pricesAdded = default,
            IReadOnlyList<PriceListPriceUserErrorData>? userErrors = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            DeletedFixedPriceVariantIds = deletedFixedPriceVariantIds;
            PriceList = priceList;
            PricesAdded = pricesAdded;
            UserErrors = userErrors;
        }

        public string __typename { get; }
        public IReadOnlyList<string>? DeletedFixedPriceVariantIds { get; }
        public PriceListData? PriceList { get; }
        public IReadOnlyList<PriceListPriceData>? PricesAdded { get; }
        public IReadOnlyList<PriceListPriceUserErrorData>? UserErrors { get; }
    }
}
