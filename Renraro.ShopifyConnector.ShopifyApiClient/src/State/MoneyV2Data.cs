#nullable enable

using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class MoneyV2Data
        : IDeliveryConditionCriteriaData
        , ISellingPlanCheckoutChargeValueData
        , IPricingValueData
        , ISellingPlanPricingPolicyAdjustmentValueData
    {
        public MoneyV2Data(
            string __typename,
            decimal? amount = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Amount = amount;
        }

        public string __typename { get; }
        public decimal? Amount { get; }
    }
}
