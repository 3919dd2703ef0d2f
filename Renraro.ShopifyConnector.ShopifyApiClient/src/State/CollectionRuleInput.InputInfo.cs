using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface ICollectionRuleInputInfo
    {
        bool IsColumnSet { get; }

        bool IsRelationSet { get; }

        bool IsConditionSet { get; }

        bool IsConditionObjectIdSet { get; }
    }
}
