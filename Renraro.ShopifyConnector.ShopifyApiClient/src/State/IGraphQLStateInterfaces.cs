using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// The <c>MoveInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IMoveInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.MoveInput.Id {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.MoveInput.NewPosition {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsNewPositionSet { get; }
    }

    /// <summary>
    /// A resource that can be navigated to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface INavigableData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    /// <summary>
    /// Represents a Shopify resource that is identified by a unique URL.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface INodeData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    /// <summary>
    /// Resources that merchants can manage with an online store channel.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IOnlineStorePreviewableData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    /// <summary>
    /// The <c>OptionCreateInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IOptionCreateInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionCreateInput.Name {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsNameSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionCreateInput.Position {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPositionSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionCreateInput.Values {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsValuesSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionCreateInput.LinkedMetafield {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsLinkedMetafieldSet { get; }
    }

    /// <summary>
    /// The <c>OptionUpdateInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IOptionUpdateInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionUpdateInput.Id {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionUpdateInput.Name {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsNameSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionUpdateInput.Position {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPositionSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionUpdateInput.LinkedMetafield {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsLinkedMetafieldSet { get; }
    }

    /// <summary>
    /// The <c>OptionValueCreateInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IOptionValueCreateInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionValueCreateInput.Name {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsNameSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.OptionValueCreateInput.LinkedMetafieldValue {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsLinkedMetafieldValueSet { get; }
    }

    /// <summary>
    /// The <c>PriceListPriceInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IPriceListPriceInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.PriceListPriceInput.VariantId {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsVariantIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.PriceListPriceInput.Price {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPriceSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.PriceListPriceInput.CompareAtPrice {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsCompareAtPriceSet { get; }
    }

    /// <summary>
    /// Represents a value of a given type (for example, a price policy value has a monetary value).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPricingValueData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    /// <summary>
    /// The <c>ProductClaimOwnershipInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IProductClaimOwnershipInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductClaimOwnershipInput.Bundles {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsBundlesSet { get; }
    }

    /// <summary>
    /// The <c>ProductDeleteInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IProductDeleteInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductDeleteInput.Id {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsIdSet { get; }
    }

    /// <summary>
    /// The <c>ProductInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IProductInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.DescriptionHtml {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsDescriptionHtmlSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Handle {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsHandleSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Seo {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsSeoSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.ProductType {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsProductTypeSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Tags {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsTagsSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.TemplateSuffix {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsTemplateSuffixSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.GiftCardTemplateSuffix {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsGiftCardTemplateSuffixSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Title {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsTitleSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Vendor {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsVendorSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Category {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsCategorySet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.GiftCard {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsGiftCardSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.RedirectNewHandle {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsRedirectNewHandleSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.CollectionsToJoin {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsCollectionsToJoinSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.CollectionsToLeave {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsCollectionsToLeaveSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.CombinedListingRole {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsCombinedListingRoleSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Id {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Metafields {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsMetafieldsSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.ProductOptions {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsProductOptionsSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.ProductPublications {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsProductPublicationsSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Publications {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublicationsSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.PublishDate {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublishDateSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.PublishOn {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublishOnSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Published {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublishedSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.PublishedAt {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublishedAtSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.Status {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsStatusSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.RequiresSellingPlan {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsRequiresSellingPlanSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductInput.ClaimOwnership {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsClaimOwnershipSet { get; }
    }

    /// <summary>
    /// The <c>ProductPublicationInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IProductPublicationInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductPublicationInput.PublicationId {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublicationIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductPublicationInput.ChannelId {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsChannelIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductPublicationInput.ChannelHandle {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsChannelHandleSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductPublicationInput.PublishDate {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublishDateSet { get; }
    }

    /// <summary>
    /// The <c>ProductVariantPositionInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IProductVariantPositionInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantPositionInput.Id {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantPositionInput.Position {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPositionSet { get; }
    }

    /// <summary>
    /// The <c>ProductVariantsBulkInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IProductVariantsBulkInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.Barcode {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsBarcodeSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.CompareAtPrice {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsCompareAtPriceSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.Id {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.MediaSrc {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsMediaSrcSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.InventoryPolicy {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsInventoryPolicySet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.InventoryQuantities {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsInventoryQuantitiesSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.QuantityAdjustments {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsQuantityAdjustmentsSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.InventoryItem {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsInventoryItemSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.MediaId {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsMediaIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.Metafields {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsMetafieldsSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.OptionValues {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsOptionValuesSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.Price {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPriceSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.Taxable {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsTaxableSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.TaxCode {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsTaxCodeSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.UnitPriceMeasurement {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsUnitPriceMeasurementSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.ShowUnitPrice {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsShowUnitPriceSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.RequiresComponents {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsRequiresComponentsSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.ProductVariantsBulkInput.Published {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublishedSet { get; }
    }

    /// <summary>
    /// The <c>PublicationInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IPublicationInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.PublicationInput.ChannelId {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsChannelIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.PublicationInput.PublicationId {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublicationIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.PublicationInput.PublishDate {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPublishDateSet { get; }
    }

    /// <summary>
    /// Represents resources that can be published to the Online Store sales channel.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPublishableData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPurchasingEntityData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    /// <summary>
    /// The <c>SEOInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface ISEOInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.SEOInput.Title {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsTitleSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.SEOInput.Description {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsDescriptionSet { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ISellingPlanCheckoutChargeValueData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ISellingPlanPricingPolicyAdjustmentValueData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    /// <summary>
    /// The <c>TranslationInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface ITranslationInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.TranslationInput.Locale {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsLocaleSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.TranslationInput.Key {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsKeySet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.TranslationInput.Value {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsValueSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.TranslationInput.TranslatableContentDigest {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsTranslatableContentDigestSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.TranslationInput.MarketId {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsMarketIdSet { get; }
    }

    /// <summary>
    /// The <c>UnitPriceMeasurementInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IUnitPriceMeasurementInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.UnitPriceMeasurementInput.QuantityValue {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsQuantityValueSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.UnitPriceMeasurementInput.QuantityUnit {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsQuantityUnitSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.UnitPriceMeasurementInput.ReferenceValue {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsReferenceValueSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.UnitPriceMeasurementInput.ReferenceUnit {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsReferenceUnitSet { get; }
    }

    /// <summary>
    /// The <c>UpdateMediaInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IUpdateMediaInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.UpdateMediaInput.Id {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.UpdateMediaInput.PreviewImageSource {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsPreviewImageSourceSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.UpdateMediaInput.Alt {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsAltSet { get; }
    }

    /// <summary>
    /// The <c>VariantOptionValueInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IVariantOptionValueInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.VariantOptionValueInput.Id {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.VariantOptionValueInput.Name {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsNameSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.VariantOptionValueInput.LinkedMetafieldValue {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsLinkedMetafieldValueSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.VariantOptionValueInput.OptionId {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsOptionIdSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.VariantOptionValueInput.OptionName {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsOptionNameSet { get; }
    }

    /// <summary>
    /// The <c>WeightInput</c> input object type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    internal interface IWeightInputInfo
    {
        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.WeightInput.Value {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsValueSet { get; }

        /// <summary>
        /// Indicates if <see cref="global::ShopifyApiClient.State.WeightInput.Unit {get;set;}"/> was set.
        /// </summary>
        global::System.Boolean IsUnitSet { get; }
    }

}
