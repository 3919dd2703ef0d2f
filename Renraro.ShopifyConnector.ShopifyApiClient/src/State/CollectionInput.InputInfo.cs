using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface ICollectionInputInfo
    {
        bool IsDescriptionHtmlSet { get; }

        bool IsHandleSet { get; }

        bool IsIdSet { get; }

        bool IsImageSet { get; }

        bool IsProductsSet { get; }

        bool IsPublicationsSet { get; }

        bool IsRuleSetSet { get; }

        bool IsTemplateSuffixSet { get; }

        bool IsSortOrderSet { get; }

        bool IsTitleSet { get; }

        bool IsMetafieldsSet { get; }

        bool IsSeoSet { get; }

        bool IsRedirectNewHandleSet { get; }
    }
}
