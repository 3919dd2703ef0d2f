using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IInventoryItemInputInfo
    {
        bool IsSkuSet { get; }

        bool IsCostSet { get; }

        bool IsTrackedSet { get; }

        bool IsCountryCodeOfOriginSet { get; }

        bool IsHarmonizedSystemCodeSet { get; }

        bool IsCountryHarmonizedSystemCodesSet { get; }

        bool IsProvinceCodeOfOriginSet { get; }

        bool IsMeasurementSet { get; }

        bool IsRequiresShippingSet { get; }
    }
}
