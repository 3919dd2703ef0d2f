using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo
        , IEquatable<ProductInput>
    {
        private string? _value_descriptionHtml;
        private bool _set_descriptionHtml;
        private string? _value_handle;
        private bool _set_handle;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.SEOInput? _value_seo;
        private bool _set_seo;
        private string? _value_productType;
        private bool _set_productType;
        private IReadOnlyList<string>? _value_tags;
        private bool _set_tags;
        private string? _value_templateSuffix;
        private bool _set_templateSuffix;
        private string? _value_giftCardTemplateSuffix;
        private bool _set_giftCardTemplateSuffix;
        private string? _value_title;
        private bool _set_title;
        private string? _value_vendor;
        private bool _set_vendor;
        private string? _value_category;
        private bool _set_category;
        private bool? _value_giftCard;
        private bool _set_giftCard;
        private bool? _value_redirectNewHandle;
        private bool _set_redirectNewHandle;
        private IReadOnlyList<string>? _value_collectionsToJoin;
        private bool _set_collectionsToJoin;
        private IReadOnlyList<string>? _value_collectionsToLeave;
        private bool _set_collectionsToLeave;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole? _value_combinedListingRole;
        private bool _set_combinedListingRole;
        private string? _value_id;
        private bool _set_id;
        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInput>? _value_metafields;
        private bool _set_metafields;
        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInput>? _value_productOptions;
        private bool _set_productOptions;
        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInput>?
            _value_productPublications;
        private bool _set_productPublications;
        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInput>?
            _value_publications;
        private bool _set_publications;
        private DateTimeOffset? _value_publishDate;
        private bool _set_publishDate;
        private DateTimeOffset? _value_publishOn;
        private bool _set_publishOn;
        private bool? _value_published;
        private bool _set_published;
        private DateTimeOffset? _value_publishedAt;
        private bool _set_publishedAt;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus? _value_status;
        private bool _set_status;
        private bool? _value_requiresSellingPlan;
        private bool _set_requiresSellingPlan;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ProductClaimOwnershipInput? _value_claimOwnership;
        private bool _set_claimOwnership;

        public ProductInput()
        {
        }

        public override bool Equals(object? obj)
        {
            if (obj is null) {
                return false;
            }

            if (ReferenceEquals(this, obj)) {
                return true;
            }

            if (obj.GetType() != GetType()) {
                return false;
            }

            return Equals((ProductInput) obj);
        }

        public virtual bool Equals(ProductInput? other)
        {
            if (other is null) {
                return false;
            }

            if (ReferenceEquals(this, other)) {
                return true;
            }

            if (other.GetType() != GetType()) {
                return false;
            }

            return ((DescriptionHtml == null && other.DescriptionHtml == null) || (DescriptionHtml != null && DescriptionHtml.Equals(other.DescriptionHtml)))
            &&  ((Handle == null && other.Handle == null) || (Handle != null && Handle.Equals(other.Handle)))
            &&  ((Seo is null && other.Seo is null) || (Seo is not null && Seo.Equals(other.Seo)))
            &&  ((ProductType == null && other.ProductType == null) || (ProductType != null && ProductType.Equals(other.ProductType)))
            &&  global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Tags, other.Tags)
            &&  ((TemplateSuffix == null && other.TemplateSuffix == null) || (TemplateSuffix != null && TemplateSuffix.Equals(other.TemplateSuffix)))
            &&  ((GiftCardTemplateSuffix == null && other.GiftCardTemplateSuffix == null) || (GiftCardTemplateSuffix != null && GiftCardTemplateSuffix.Equals(other.GiftCardTemplateSuffix)))
            &&  ((Title == null && other.Title == null) || (Title != null && Title.Equals(other.Title)))
            &&  ((Vendor == null && other.Vendor == null) || (Vendor != null && Vendor.Equals(other.Vendor)))
            &&  ((Category == null && other.Category == null) || (Category != null && Category.Equals(other.Category)))
            &&  object.Equals(GiftCard, other.GiftCard)
            &&  object.Equals(RedirectNewHandle, other.RedirectNewHandle)
            &&  global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(CollectionsToJoin, other.CollectionsToJoin)
            &&  global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(CollectionsToLeave, other.CollectionsToLeave)
            &&  ((CombinedListingRole is null && other.CombinedListingRole is null) || (CombinedListingRole is not null && CombinedListingRole.Equals(other.CombinedListingRole)))
            &&  ((Id == null && other.Id == null) || (Id != null && Id.Equals(other.Id)))
            &&  global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Metafields, other.Metafields)
            &&  global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ProductOptions, other.ProductOptions)
            &&  global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ProductPublications, other.ProductPublications)
            &&  global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Publications, other.Publications)
            &&  ((PublishDate is null && other.PublishDate is null) || (PublishDate is not null && PublishDate.Equals(other.PublishDate)))
            &&  ((PublishOn is null && other.PublishOn is null) || (PublishOn is not null && PublishOn.Equals(other.PublishOn)))
            &&  object.Equals(Published, other.Published)
            &&  ((PublishedAt is null && other.PublishedAt is null) || (PublishedAt is not null && PublishedAt.Equals(other.PublishedAt)))
            &&  ((Status is null && other.Status is null) || (Status is not null && Status.Equals(other.Status)))
            &&  object.Equals(RequiresSellingPlan, other.RequiresSellingPlan)
            &&  ((ClaimOwnership is null && other.ClaimOwnership is null) || (ClaimOwnership is not null && ClaimOwnership.Equals(other.ClaimOwnership)));
        }

        public override int GetHashCode()
        {
            int hash = 5;

            if (DescriptionHtml != null) {
                hash ^= 397 * DescriptionHtml.GetHashCode();
            }

            if (Handle != null) {
                hash ^= 397 * Handle.GetHashCode();
            }

            if (Seo != null) {
                hash ^= 397 * Seo.GetHashCode();
            }

            if (ProductType != null) {
                hash ^= 397 * ProductType.GetHashCode();
            }

            if (Tags != null) {
                foreach (var tag in Tags) {
                    hash ^= 397 * tag.GetHashCode();
                }
            }

            if (TemplateSuffix != null) {
                hash ^= 397 * TemplateSuffix.GetHashCode();
            }

            if (GiftCardTemplateSuffix != null) {
                hash ^= 397 * GiftCardTemplateSuffix.GetHashCode();
            }

            if (Title != null) {
                hash ^= 397 * Title.GetHashCode();
            }

            if (Vendor != null) {
                hash ^= 397 * Vendor.GetHashCode();
            }

            if (Category != null) {
                hash ^= 397 * Category.GetHashCode();
            }

            if (GiftCard != null) {
                hash ^= 397 * GiftCard.GetHashCode();
            }

            if (RedirectNewHandle != null) {
                hash ^= 397 * RedirectNewHandle.GetHashCode();
            }

            if (CollectionsToJoin != null) {
                foreach (var collection in CollectionsToJoin) {
                    hash ^= 397 * collection.GetHashCode();
                }
            }

            if (CollectionsToLeave != null) {
                foreach (var collection in CollectionsToLeave) {
                    hash ^= 397 * collection.GetHashCode();
                }
            }

            if (CombinedListingRole != null) {
                hash ^= 397 * CombinedListingRole.GetHashCode();
            }

            if (Id != null) {
                hash ^= 397 * Id.GetHashCode();
            }

            if (Metafields != null) {
                foreach (var metafield in Metafields) {
                    hash ^= 397 * metafield.GetHashCode();
                }
            }

            if (ProductOptions != null) {
                foreach (var option in ProductOptions) {
                    hash ^= 397 * option.GetHashCode();
                }
            }

            if (ProductPublications != null) {
                foreach (var publication in ProductPublications) {
                    hash ^= 397 * publication.GetHashCode();
                }
            }

            if (Publications != null) {
                foreach (var publication in Publications) {
                    hash ^= 397 * publication.GetHashCode();
                }
            }

            if (PublishDate != null) {
                hash ^= 397 * PublishDate.GetHashCode();
            }

            if (PublishOn != null) {
                hash ^= 397 * PublishOn.GetHashCode();
            }

            if (Published != null) {
                hash ^= 397 * Published.GetHashCode();
            }

            if (PublishedAt != null) {
                hash ^= 397 * PublishedAt.GetHashCode();
            }

            if (Status != null) {
                hash ^= 397 * Status.GetHashCode();
            }

            if (RequiresSellingPlan != null) {
                hash ^= 397 * RequiresSellingPlan.GetHashCode();
            }

            if (ClaimOwnership != null) {
                hash ^= 397 * ClaimOwnership.GetHashCode();
            }

            return hash;
        }

        /// <summary>A description of the product, complete with HTML formatting.</summary>
        public string? DescriptionHtml
        {
            get
            {
                return _value_descriptionHtml;
            }

            set
            {
                _set_descriptionHtml = true;
                _value_descriptionHtml = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsDescriptionHtmlSet
        {
            get
            {
                return _set_descriptionHtml;
            }
        }

        /// <summary>A unique human-friendly string for the product. Automatically generated from the product's title.</summary>
        public string? Handle
        {
            get
            {
                return _value_handle;
            }

            set
            {
                _set_handle = true;
                _value_handle = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsHandleSet
        {
            get
            {
                return _set_handle;
            }
        }

        /// <summary>The SEO title and description that are associated with a product.</summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.SEOInput? Seo
        {
            get
            {
                return _value_seo;
            }

            set
            {
                _set_seo = true;
                _value_seo = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsSeoSet
        {
            get
            {
                return _set_seo;
            }
        }

        /// <summary>The [product type](https://help.shopify.com/manual/products/details/product-type).</summary>
        public string? ProductType
        {
            get
            {
                return _value_productType;
            }

            set
            {
                _set_productType = true;
                _value_productType = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsProductTypeSet
        {
            get
            {
                return _set_productType;
            }
        }

        /// <summary>A list of searchable keywords that are used to describe the product. For example, different types of [ties](https://shopify.dev/themes/product-merchandising/collections/automated-collections#champion-ties-band-collar-tuxedo). Updated tags replace any existing tags that were previously added to the product. To add new tags without overwriting the existing tags, use the [`tagsAdd`](https://shopify.dev/api/admin-graphql/latest/mutations/tagsAdd) mutation.</summary>
        public IReadOnlyList<string>? Tags
        {
            get
            {
                return _value_tags;
            }

            set
            {
                _set_tags = true;
                _value_tags = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsTagsSet
        {
            get
            {
                return _set_tags;
            }
        }

        /// <summary>
        /// The theme template used when viewing the product in a store.<br/><br/>The theme template determines two things.
        /// Firstly, it determines which template will be assigned to the product by default. For example, a template
        /// value of <c>product</c> will cause the product to be likewise displayed using the
        /// <c>product.liquid</c> template.<br/><br/>Secondly, it determines the layout that will be used to wrap
        /// around that template. If <c>product.liquid</c> is a full HTML page, then this will be displayed for instance. If it
        /// is meant to be a section (in <see href="https://shopify.dev/themes/architecture/templates/json-templates">JSON
        /// templates</see>) or a snippet that is rendered within another page then subsequently this
        /// value will determine which layout is used to wrap it within. For example, two different layouts might be
        /// <c>product.branded.json</c> or <c>product.minimal.json</c> where the different layouts might
        /// have a different style or look used on the page.
        /// </summary>
        public string? TemplateSuffix
        {
            get
            {
                return _value_templateSuffix;
            }

            set
            {
                _set_templateSuffix = true;
                _value_templateSuffix = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsTemplateSuffixSet
        {
            get
            {
                return _set_templateSuffix;
            }
        }

        /// <summary>The theme template used when viewing the gift card in a store.</summary>
        public string? GiftCardTemplateSuffix
        {
            get
            {
                return _value_giftCardTemplateSuffix;
            }

            set
            {
                _set_giftCardTemplateSuffix = true;
                _value_giftCardTemplateSuffix = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsGiftCardTemplateSuffixSet
        {
            get
            {
                return _set_giftCardTemplateSuffix;
            }
        }

        /// <summary>The title of the product.</summary>
        public string? Title
        {
            get
            {
                return _value_title;
            }

            set
            {
                _set_title = true;
                _value_title = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsTitleSet
        {
            get
            {
                return _set_title;
            }
        }

        /// <summary>The name of the product's vendor.</summary>
        public string? Vendor
        {
            get
            {
                return _value_vendor;
            }

            set
            {
                _set_vendor = true;
                _value_vendor = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsVendorSet
        {
            get
            {
                return _set_vendor;
            }
        }

        /// <summary>Beta: The ID of product-taxonomy value associated with the product.</summary>
        public string? Category
        {
            get
            {
                return _value_category;
            }

            set
            {
                _set_category = true;
                _value_category = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsCategorySet
        {
            get
            {
                return _set_category;
            }
        }

        /// <summary>Whether the product is a gift card.</summary>
        public bool? GiftCard
        {
            get
            {
                return _value_giftCard;
            }

            set
            {
                _set_giftCard = true;
                _value_giftCard = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsGiftCardSet
        {
            get
            {
                return _set_giftCard;
            }
        }

        /// <summary>Whether a redirect is required after a new handle has been provided. If <c>true</c>, then the old handle is redirected to the new one automatically.</summary>
        public bool? RedirectNewHandle
        {
            get
            {
                return _value_redirectNewHandle;
            }

            set
            {
                _set_redirectNewHandle = true;
                _value_redirectNewHandle = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsRedirectNewHandleSet
        {
            get
            {
                return _set_redirectNewHandle;
            }
        }

        /// <summary>A list of manual collections that the product should be associated with. For more information, refer to [
        /// Update a product's collections](https://shopify.dev/api/admin-rest/latest/resources/product#put-products-product-id-collections).
        /// </summary>
        public IReadOnlyList<string>? CollectionsToJoin
        {
            get
            {
                return _value_collectionsToJoin;
            }

            set
            {
                _set_collectionsToJoin = true;
                _value_collectionsToJoin = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsCollectionsToJoinSet
        {
            get
            {
                return _set_collectionsToJoin;
            }
        }

        /// <summary>A list of manual collections that you want to explicitly remove this product from. For more information, refer to [Update a product's collections](https://shopify.dev/api/admin-rest/latest/resources/product#put-products-product-id-collections).</summary>
        public IReadOnlyList<string>? CollectionsToLeave
        {
            get
            {
                return _value_collectionsToLeave;
            }

            set
            {
                _set_collectionsToLeave = true;
                _value_collectionsToLeave = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsCollectionsToLeaveSet
        {
            get
            {
                return _set_collectionsToLeave;
            }
        }

        /// <summary>Update a product's combined listing role to make it a parent or a child if it's already associated with other product variant(s).</summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole? CombinedListingRole
        {
            get
            {
                return _value_combinedListingRole;
            }

            set
            {
                _set_combinedListingRole = true;
                _value_combinedListingRole = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsCombinedListingRoleSet
        {
            get
            {
                return _set_combinedListingRole;
            }
        }

        /// <summary>The ID of the product, if the product already exists in Shopify. If specified, the input updates the matching product.</summary>
        public string? Id
        {
            get
            {
                return _value_id;
            }

            set
            {
                _set_id = true;
                _value_id = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsIdSet
        {
            get
            {
                return _set_id;
            }
        }

        /// <summary>
        /// The metafields to associate with the product.<br/><br/>The maximum number of metafields that this
        /// resource can have is 256. If you attempt to exceed this number of metafields stored against this resource,
        /// then the number of metafields inputted plus the current number of metafields stored against
        /// this resource will be added together to calculate the total number of requested metafields.<br/><br/>To
        /// retrieve information about a metafield, you will need to specify its unique identifier, which
        /// consists of a `namespace`, a `key`, and an `owner type` which would be <c>PRODUCT</c> for instance.<br/><br/>To create
        /// or update metafields, you should use the `metafieldsSet` mutation which allows you to set multiple metafields
        /// at once and accepts a list of metafields as its input.
        /// </summary>
        public IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInput>? Metafields
        {
            get
            {
                return _value_metafields;
            }

            set
            {
                _set_metafields = true;
                _value_metafields = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsMetafieldsSet
        {
            get
            {
                return _set_metafields;
            }
        }

        /// <summary>A list of custom product options. You can specify up to three options, with up to 100 option values per option.</summary>
        public IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInput>? ProductOptions
        {
            get
            {
                return _value_productOptions;
            }

            set
            {
                _set_productOptions = true;
                _value_productOptions = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsProductOptionsSet
        {
            get
            {
                return _set_productOptions;
            }
        }

        /// <summary>A list of product publications that the product should be visible in. This input field only supports setting [product publications](https://shopify.dev/api/admin-graphql/current/input-objects/ProductPublicationInput) and their publish dates. To set other product fields, use the [productUpdate](https://shopify.dev/api/admin-graphql/current/mutation/productUpdate) mutation.</summary>
        public IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInput>? ProductPublications
        {
            get
            {
                return _value_productPublications;
            }

            set
            {
                _set_productPublications = true;
                _value_productPublications = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsProductPublicationsSet
        {
            get
            {
                return _set_productPublications;
            }
        }

        /// <summary>The associations between a product and sales channels.</summary>
        public IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInput>? Publications
        {
            get
            {
                return _value_publications;
            }

            set
            {
                _set_publications = true;
                _value_publications = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsPublicationsSet
        {
            get
            {
                return _set_publications;
            }
        }

        /// <summary>The date that the product was or will be published. This can be the current or a past date, indicating when the product is or was published. It can also be a future date to schedule product publishing. Only exists when a product is published on one channel. For multiple channels use `ProductPublication`. For example, if a product is published on `OnlineStore` only then a publish date can exist, but if a product is published on `OnlineStore` and `Ebay` then publish dates need to exist on ProductPublication objects.</summary>
        public DateTimeOffset? PublishDate
        {
            get
            {
                return _value_publishDate;
            }

            set
            {
                _set_publishDate = true;
                _value_publishDate = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsPublishDateSet
        {
            get
            {
                return _set_publishDate;
            }
        }

        /// <summary>The date that the product was or will be published. This can be the current or a past date, indicating when the product is or was published. It can also be a future date to schedule product publishing. For example, if a product is published on OnlineStore only then a publishOn date can exist, but if a product is published on OnlineStore and Ebay then publish dates need to exist on ProductPublication objects.</summary>
        public DateTimeOffset? PublishOn
        {
            get
            {
                return _value_publishOn;
            }

            set
            {
                _set_publishOn = true;
                _value_publishOn = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsPublishOnSet
        {
            get
            {
                return _set_publishOn;
            }
        }

        /// <summary>Whether the product is published.</summary>
        public bool? Published
        {
            get
            {
                return _value_published;
            }

            set
            {
                _set_published = true;
                _value_published = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsPublishedSet
        {
            get
            {
                return _set_published;
            }
        }

        /// <summary>
        /// The date that the product was or will be published. This can be the current or future date, indicating when the product is or will be published, or a past date, indicating when the product was published. For example, if a product is published on OnlineStore only then a publishedAt date can exist, but if a product is published on OnlineStore and Ebay then these dates need to exist on the ProductPublication objects.
        /// </summary>
        public DateTimeOffset? PublishedAt
        {
            get
            {
                return _value_publishedAt;
            }

            set
            {
                _set_publishedAt = true;
                _value_publishedAt = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsPublishedAtSet
        {
            get
            {
                return _set_publishedAt;
            }
        }

        /// <summary>The product status, which controls visibility across all sales channels.</summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus? Status
        {
            get
            {
                return _value_status;
            }

            set
            {
                _set_status = true;
                _value_status = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsStatusSet
        {
            get
            {
                return _set_status;
            }
        }

        /// <summary>Whether a customer needs to purchase the product using a selling plan to buy it.</summary>
        public bool? RequiresSellingPlan
        {
            get
            {
                return _value_requiresSellingPlan;
            }

            set
            {
                _set_requiresSellingPlan = true;
                _value_requiresSellingPlan = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsRequiresSellingPlanSet
        {
            get
            {
                return _set_requiresSellingPlan;
            }
        }

        /// <summary>The ownership of a product across various resources. Specify this to allow the product to read and write metafields owned by your app. Should mirror the current state of your app's TOML file, which determines the access the app can claim when it installs or updates.</summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductClaimOwnershipInput? ClaimOwnership
        {
            get
            {
                return _value_claimOwnership;
            }

            set
            {
                _set_claimOwnership = true;
                _value_claimOwnership = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo.IsClaimOwnershipSet
        {
            get
            {
                return _set_claimOwnership;
            }
        }
    }
}
