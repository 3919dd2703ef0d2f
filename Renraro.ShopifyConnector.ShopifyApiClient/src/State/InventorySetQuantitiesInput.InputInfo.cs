using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IInventorySetQuantitiesInputInfo
    {
        bool IsReasonSet { get; }

        bool IsNameSet { get; }

        bool IsReferenceDocumentUriSet { get; }

        bool IsQuantitiesSet { get; }
    }
}
