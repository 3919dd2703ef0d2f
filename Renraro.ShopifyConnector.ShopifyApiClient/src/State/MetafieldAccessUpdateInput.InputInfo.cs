using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IMetafieldAccessUpdateInputInfo
    {
        bool IsAdminSet { get; }

        bool IsStorefrontSet { get; }

        bool IsCustomerAccountSet { get; }
    }
}
