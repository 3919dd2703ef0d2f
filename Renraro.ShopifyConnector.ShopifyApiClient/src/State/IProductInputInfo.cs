using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IProductInputInfo
    {
        bool IsDescriptionHtmlSet { get; }

        bool IsHandleSet { get; }

        bool IsSeoSet { get; }

        bool IsProductTypeSet { get; }

        bool IsTagsSet { get; }

        bool IsTemplateSuffixSet { get; }

        bool IsGiftCardTemplateSuffixSet { get; }

        bool IsTitleSet { get; }

        bool IsVendorSet { get; }

        bool IsCategorySet { get; }

        bool IsGiftCardSet { get; }

        bool IsRedirectNewHandleSet { get; }

        bool IsCollectionsToJoinSet { get; }

        bool IsCollectionsToLeaveSet { get; }

        bool IsCombinedListingRoleSet { get; }

        bool IsIdSet { get; }

        bool IsMetafieldsSet { get; }

        bool IsProductOptionsSet { get; }

        bool IsProductPublicationsSet { get; }

        bool IsPublicationsSet { get; }

        bool IsPublishDateSet { get; }

        bool IsPublishOnSet { get; }

        bool IsPublishedSet { get; }

        bool IsPublishedAtSet { get; }

        bool IsStatusSet { get; }

        bool IsRequiresSellingPlanSet { get; }

        bool IsClaimOwnershipSet { get; }
    }
}
