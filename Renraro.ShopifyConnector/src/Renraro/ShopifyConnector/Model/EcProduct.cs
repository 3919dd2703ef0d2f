/*
 * Turns each Product element of a product export XML into an EcProduct holding the values to send
 * to Shopify, and later lines it up with the product already in the store. Parse creates one
 * product per element through the private constructor. The constructor first sets defaults for
 * mapped fields, then reads default-culture fields, then translated fields, and finally builds
 * markets, image order, files and variants. UpdateValuesFromShopify copies Shopify ids from the
 * fetched product onto metafields, variants and images, and GetVideoSourceUrlsMetafield reads the
 * image ids it sets. ToShopifyModel, the publication methods and GetVideoSourceUrlsMetafield turn
 * the collected state into Shopify API inputs, while warnings and errors collect in the product's
 * message lists.
 */
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Microsoft.Extensions.Logging;
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Renraro.ShopifyConnector.Services;
using Renraro.ShopifyConnector.Utils;
using System.Text.Json;

namespace Renraro.ShopifyConnector.Model
{
    /// <summary>
    /// Instances exist only through Parse, since the constructor is private. The constructor always
    /// assigns Variants, either from parsed Variant elements or as a single default variant built
    /// from product-level fields.
    /// </summary>
    public class EcProduct
    {
        //Mapped values
        public int Id { get; }
        public string Key { get; } = "";
        public string ShopifyId { get; set; } = null!;
        public string ShopifyGId
        {
            get { return ShopifyId != null ? $"gid://shopify/Product/{ShopifyId}" : null; }
            set { ShopifyId = value?.Split('/')?.LastOrDefault() ?? null; }
        }
        /// <summary>
        /// Holds only the product's own sync date; the public property below combines it with the
        /// variants' dates.
        /// </summary>
        private DateTimeOffset? shopifyModifiedDate { get; set; }
        public DateTimeOffset? ShopifyModifiedDate
        {
            // Returns null when the product date or any variant date is missing, otherwise the
            // latest of them all. Example: product 10:00 with variants at 09:00 and 11:00 gives
            // 11:00; if one variant has no date, the result is null.
            get
            {
                if (!shopifyModifiedDate.HasValue || Variants.Any(v => !v.ShopifyModifiedDate.HasValue))
                {
                    return null;
                }
                else
                {
                    var variantsDate = Variants.Max(v => v.ShopifyModifiedDate);
                    return variantsDate > shopifyModifiedDate ? variantsDate : shopifyModifiedDate;
                }
            }
            // Writes the date to the product and to every variant present at that moment. ToList
            // forces the lazy Select to run; without it no variant would be updated. When the
            // syncdate field is read, Variants is still empty, so only the product date is stored.
            set
            {
                shopifyModifiedDate = value;
                Variants.Select(v => v.ShopifyModifiedDate = value).ToList();
            }
        }
        public string CustomProductType { get; set; } = null!;
        public string DescriptionHtml { get; set; } = null!;
        public bool? GiftCard { get; set; } = null!;
        public string GiftCardTemplateSuffix { get; set; } = null!;
        public string Handle { get; set; } = null!;
        /// <summary>
        /// Null when neither product nor variant settings map Images or Image (see
        /// setMappedFields). Every add into it uses ?., so images are dropped when it is null.
        /// </summary>
        public List<EcMedia> Images { get; set; } = null!; //Image And Images
        /// <summary>
        /// Filled in two places: by file-reference metafield URLs in the field loop, and by
        /// non-image attachments in addFiles.
        /// </summary>
        public List<EcFile> Files { get; } = [];
        public string Category { get; set; } = null!;
        public string ProductType { get; set; } = null!;
        /// <summary>
        /// Both stay null unless their field appears on the product. They are passed, with Title,
        /// to Publication when publication inputs are built.
        /// </summary>
        public DateTimeOffset? OnlineStorePublishDate { get; }
        public List<string> SalesChannels { get; } = null!;
        /// <summary>
        /// Stays null until a markets field is read or the constructor's fallback fills it. The
        /// fallback uses null to detect that no markets field was present.
        /// </summary>
        public List<PublicationInput> PublicationMarkets { get; set; } = null!;
        /// <summary>
        /// Collects markets whose catalog was not named in the markets field. It is replaced
        /// wholesale by the fallback when no markets field was present.
        /// </summary>
        public List<PublicationInput> UnPublicationMarkets { get; set; } = [];
        public bool? RedirectNewHandle { get; set; } = null!;
        public bool? RequiresSellingPlan { get; set; } = null!;
        public string SeoDescription { get; set; } = null!;
        public string SeoTitle { get; set; } = null!;
        public string StandardizedProductType { get; set; } = null!;
        /// <summary>
        /// Defaults to ARCHIVED when Status is mapped, so a mapped but absent status field still
        /// sends a status.
        /// </summary>
        public ProductStatus? Status { get; set; } = null!;
        public List<string> Tags { get; set; } = null!;
        public string TemplateSuffix { get; set; } = null!;
        public string Title { get; set; } = null!;
        public string Vendor { get; set; } = null!;
        /// <summary>
        /// Always starts with the ItemId metafield added by the constructor. Translations and
        /// Shopify ids are attached directly to these instances later.
        /// </summary>
        public List<EcMetafield> Metafields { get; set; } = [];
        /// <summary>
        /// Shopify collection gids of related categories that have a non-null ShopifyGId.
        /// </summary>
        public List<string> CollectionsToJoin { get; set; } = [];
        public IEnumerable<EcVariantDimension> VariantDimensions { get; set; } = [];
        public IList<EcVariant> Variants { get; set; } = [];
        public List<EcTranslation> Translations { get; } = [];
        /// <summary>
        /// True when no Variant elements were present and the single variant was built from product
        /// fields. UpdateValuesFromShopify then pairs that variant with the first Shopify variant
        /// instead of matching by id.
        /// </summary>
        public bool DefaultVariant { get; }
        public List<string> WarningMessages { get; } = []; //Messages that indicate something is wrong in EC, but we want to continue the sync
        public List<string> ErrorMessages { get; } = [];   //Should not happen, indicates a problem in the code

        /// <summary>
        /// Maps a video's ImageId to its Shopify media gid. It is read back from the product's
        /// VideoSourceUrls value in UpdateValuesFromShopify and stays empty until then.
        /// </summary>
        public Dictionary<string, string> ShopifyVideoSourceUrls { get; private set; } = [];

        /// <summary>
        /// Reads one Product element in a fixed order: mapped-field defaults, id, related
        /// categories and products, images, default-culture fields, translated fields, markets
        /// fallback, image order, files, then variants. A null element gives null selections and
        /// then fails the id check.
        /// </summary>
        private EcProduct(
            XElement? product,
            IEnumerable<EcCategory> categories,
            IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
            IEcSettings ecSettings,
            ILogger<JaldeToClient> logger)
        {
            // Each selection is null only when product is null. On a present element, a missing
            // section gives an empty sequence.
            var fields = product?.XPathSelectElements("Fields/Field");
            var variantDimensions = product?.XPathSelectElements("VariantDimensions/VariantDimension");
            var variants = product?.XPathSelectElements("Variants/Variant");
            var images = product?.XPathSelectElements("Images/Image");
            var attachments = product?.XPathSelectElements("Attachments/Attachment");
            // Takes the text of the child elements inside each RelatedCategory; these values are
            // compared with category keys below.
            var relatedCategories = product?.XPathSelectElements("RelatedCategories/RelatedCategory").Elements().Select(c => c.Value);
            var relatedProducts = product?.XPathSelectElements("RelatedProducts/RelatedProduct");

            //Mapped values
            setMappedFields(ecSettings);

            // Variant-level values read from product fields. They are used only when the product
            // has no Variant elements and a default variant is built at the end.
            bool? requiresShipping = default;
            bool? tracked = default;
            string? countryCodeOfOrigin = default;
            string? hsCode = default;
            double? weight = default;
            decimal? cost = default;
            decimal? price = default;
            List<PriceForMarket> customPrices = [];
            string? barcode = default;
            decimal? compareAtPrice = default;
            ProductVariantInventoryPolicy? inventoryPolicy = default;
            // Starts at false rather than null, so the default variant always carries an explicit
            // value for it.
            bool? requiresComponents = false;
            string? sku = default;
            string? renraroTaxCode = default;
            bool? taxable = default;
            WeightUnit? weightUnit = default;

            // Stock quantities for the default variant, filled from quantity_refloc and
            // quantityUpdate_refloc keys.
            List<InventoryLevelInput> quantities = [];
            List<InventorySetQuantitiesInput> quantitiesUpdate = [];
            // Value of an image field. It is held back and inserted at the front of Images only
            // after all fields have been read.
            EcMedia? image = default;

            // TryParse fails on a null or non-numeric value, so a missing element or id attribute
            // both end here.
            if (!int.TryParse(product?.Attribute("id")?.Value, out var pid))
            {
                throw new InvalidDataException("The ProductId is missing");
            }

            Id = pid;
            //Add ItemId so products can be identified by Shopify webhooks
            Metafields.Add( new EcMetafield(EcMetafieldDefinition.ItemIdKey,"number_integer", $"{Id}"));

            //Add RelatedCategories
            if (relatedCategories != null)
            {
                // A category matches when its Key equals one of the related category values
                // exactly. Categories with a null ShopifyGId are skipped without a warning.
                foreach (var category in categories.Where(c => relatedCategories.Contains(c.Key)))
                {
                    if (category.ShopifyGId != null)
                    {
                        CollectionsToJoin.Add(category.ShopifyGId);
                    }
                }
            }

            //Add RelatedProducts
            if (relatedProducts != null)
            {
                // Each related-product element with a name becomes a metafield parsed under that
                // name; unnamed ones are skipped.
                foreach (var relatedProduct in relatedProducts)
                {
                    var key = (string?)relatedProduct.Attribute("name")?.Value;
                    if (!string.IsNullOrEmpty(key))
                    {
                        var ecMetafield = EcMetafield.ParseMetafield(key, relatedProduct, ecSettings, logger, ErrorMessages);
                        Metafields.Add(ecMetafield);
                    }
                }
            }

            // Images are read before Attachments, so when both hold a main image, the one from
            // Images wins through the ?? below. Non-main entries from both are appended to Images
            // in document order.
            var image1 = addImages(images);
            var image2 = addImages(attachments);
            var productImage = image1 ?? image2; //If Image is mapped it will override Images

            //Otherwise Images have been filled and will not be replaced
            if (fields != null)
            {
                // The first pass handles values with no culture or in the default culture.
                // Translated values wait for the second pass, which checks that the default value
                // was already set here.
                foreach (var field in fields)
                {
                    var ignore = (string?)field.Attribute("ignore")?.Value;
                    if (ignore != null && ignore.Equals("true", StringComparison.InvariantCultureIgnoreCase))
                        continue;

                    //Mapped values are ignored for translatable fields
                    var key = (string?)field.Attribute("name")?.Value;
                    if (string.IsNullOrEmpty(key))
                        continue;

                    var culture = (string?)field.Attribute("culture")?.Value;

                    // Example: with default culture en-US, a field with culture da-DK is skipped
                    // here, while a field with no culture or with en-US is kept.
                    if (!string.IsNullOrEmpty(culture) && !culture.Equals(ecSettings.DefaultCulture.Name))
                        continue;

                    // Keys are matched lowercased, so Title and title both set Title. A key that
                    // appears twice overwrites the earlier value, except images, which appends.
                    switch (key.ToLower())
                    {
                        // Recognised so that it is not reported as an unknown mapping, but it sets
                        // nothing.
                        case "syncmsg":
                            break;
                        case "key":
                            Key = EcApiParser.ToString(field);
                            break;
                        case "syncid":
                            // ShopifyGId and the product id used in ToShopifyModel both derive
                            // from this value.
                            ShopifyId = EcApiParser.ToString(field);
                            break;
                        case "syncdate":
                            // Variants are still empty here, so only the product date is stored.
                            // The default variant picks it up later through the getter.
                            ShopifyModifiedDate = field.ToDateTimeUtc();
                            break;
                        case "customproducttype":
                            CustomProductType = EcApiParser.ToString(field);
                            break;
                        case "bodyhtml":
                            DescriptionHtml = EcApiParser.ToString(field);
                            break;
                        case "giftcard":
                            GiftCard = field.ToBool();
                            break;
                        case "giftcardtemplatesuffix":
                            GiftCardTemplateSuffix = EcApiParser.ToString(field);
                            break;
                        case "handle":
                            Handle = EcApiParser.ToString(field);
                            break;
                        case "image":
                            // override the product Image with the given Image field
                            image = EcMedia.Create(EcApiParser.ToString(field), null, null, key, ErrorMessages);
                            break;
                        case "images":
                            // Each value of the multi-value field becomes an EcMedia. Values that
                            // EcMedia.Create rejects come back null and OfType drops them. Nothing
                            // is added when Images is null.
                            Images?.AddRange(field
                                .Multi(EcApiParser.ToString)
                                .Select(m => EcMedia
                                .Create(m, null, null, key, ErrorMessages))
                                .OfType<EcMedia>());
                            break;
                        case "markets":
                            // Builds the publish and unpublish lists and sets PublicationMarkets,
                            // so the fallback after the loops is skipped.
                            setMarkets(shopifyMarkets, logger, field);
                            break;
                        case "category":
                            Category = EcApiParser.ToString(field);
                            break;
                        case "onlinestorepublishdate":
                            // Parsed with the settings, unlike syncdate, which goes through
                            // ToDateTimeUtc.
                            OnlineStorePublishDate = field.ToDateTime(ecSettings);
                            break;
                        case "producttype":
                            ProductType = EcApiParser.ToString(field);
                            break;
                        case "saleschannels":
                            SalesChannels = field.SplitTrimMultiString();
                            break;
                        case "requiresshipping":
                            // This case and the cases down to weight and price, plus barcode
                            // through weightunit, fill local variant values rather than product
                            // properties.
                            requiresShipping = field.ToBool();
                            break;
                        case "tracked":
                            tracked = field.ToBool();
                            break;
                        case "countrycodeoforigin":
                            countryCodeOfOrigin = EcApiParser.ToString(field);
                            break;
                        case "harmonizedsystemcode":
                            hsCode = EcApiParser.ToString(field);
                            break;
                        case "weight":
                            weight = field.ToDouble();
                            break;
                        case "cost":
                            cost = field.ToDecimal();
                            break;
                        case "price":
                            price = field.ToDecimal();
                            break;
                        case "redirectnewhandle":
                            RedirectNewHandle = field.ToBool();
                            break;
                        case "requiressellingplan":
                            RequiresSellingPlan = field.ToBool();
                            break;
                        case "seodescription":
                            SeoDescription = EcApiParser.ToString(field);
                            break;
                        case "seotitle":
                            SeoTitle = EcApiParser.ToString(field);
                            break;
                        case "standardizedproducttype":
                            StandardizedProductType = EcApiParser.ToString(field);
                            break;
                        case "status":
                            // When ToEnum yields null, GetValueOrDefault stores the enum's zero
                            // value, so Status is never null after this line.
                            Status = field.ToEnum<ProductStatus>().GetValueOrDefault();
                            break;
                        case "tags":
                            Tags = field.SplitTrimMultiString();
                            break;
                        case "templatesuffix":
                            TemplateSuffix = EcApiParser.ToString(field);
                            break;
                        case "title":
                            Title = EcApiParser.ToString(field);
                            break;
                        case "vendor":
                            Vendor = EcApiParser.ToString(field);
                            break;
                        case "barcode":
                            barcode = EcApiParser.ToString(field);
                            break;
                        case "compareatprice":
                            compareAtPrice = field.ToDecimal();
                            break;
                        case "inventorypolicy":
                            inventoryPolicy = field.ToEnum<ProductVariantInventoryPolicy>();
                            break;
                        case "requirescomponents":
                            requiresComponents = field.ToBool();
                            break;
                        case "sku":
                            sku = EcApiParser.ToString(field);
                            break;
                        case "taxcode":
                            renraroTaxCode = EcApiParser.ToString(field);
                            break;
                        case "taxable":
                            taxable = field.ToBool();
                            break;
                        case "weightunit":
                            weightUnit = field.ToEnum<WeightUnit>();
                            break;

                        default:
                            //All the prefixed Mappings
                            if (key.StartsWith("price_", StringComparison.InvariantCultureIgnoreCase))
                            {
                                var marketPrice = field.ToDecimal();
                                var market = key[6..];
                                if (marketPrice is not null && !string.IsNullOrWhiteSpace(market))
                                    customPrices.Add(new PriceForMarket(market, marketPrice.Value));
                            }
                            //Metafields
                            else if (key.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Parsed first in every case because its Type decides below
                                // whether the field is a metafield or a set of files.
                                var ecMetafield = EcMetafield.ParseMetafield(key, field, ecSettings, logger, ErrorMessages);

                                if (ecMetafield.Type == "file_reference" || ecMetafield.Type == "list.file_reference" ||
                                    ecMetafield.Type == "file_reference_image" || ecMetafield.Type == "list.file_reference_image" ||
                                    ecMetafield.Type == "file_reference_video" || ecMetafield.Type == "list.file_reference_video")
                                {
                                    // Media File Picker field
                                    var media = field.Multi(EcApiParser.ToString);
                                    // If any value is already a Shopify gid, the whole field is
                                    // treated as a picker of existing media and kept as a
                                    // metafield, so a mix of gids and URLs also goes this way.
                                    if (media.Any(f => f.StartsWith("gid://shopify/")))
                                    {
                                        Metafields.Add(ecMetafield); // Media File Picker field   => gid://shopify/ExternalVideo/23654445, gid://shopify/MediaImage/56476454
                                    }
                                    else
                                    {
                                        // EC Media URL Picker field => https://domain.wasabisys.com/hero.png
                                        // Images not uploaded to shopify is uploaded as files in EC
                                        // add as metafield file but do not add to Files
                                        media.ForEach(mediaUrl =>
                                        {
                                            // Each value is read as an absolute URL, and its last
                                            // path segment becomes the file name, for example
                                            // hero.png. The file is stored in Files under the
                                            // metafield key and the field's culture, and the
                                            // metafield itself is not added to Metafields. A
                                            // value that is not an absolute URL is reported as
                                            // an error and skipped.
                                            if (!Uri.TryCreate(mediaUrl, UriKind.Absolute, out var uri))
                                            {
                                                ErrorMessages.Add($"The file url '{mediaUrl}' of the mapping '{key}' is not a valid absolute url");
                                                return;
                                            }
                                            var fileName = uri.Segments.LastOrDefault();
                                            var file = EcFile.Create(mediaUrl, fileName, key!, culture, ErrorMessages);
                                            if (file != null)
                                            {
                                                Files.Add(file);
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    Metafields.Add(ecMetafield);
                                }
                            }
                            else if (key.StartsWith(EcVariant.CreateQuantityRefLoc, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Builds a create-quantity entry for the default variant from the
                                // key and settings; null results are skipped.
                                var quantityCreate = EcVariant.GetCreateQuantity(ecSettings, logger, field, key);
                                if (quantityCreate != null)
                                {
                                    quantities.Add(quantityCreate);
                                }
                            }
                            else if (key.StartsWith(EcVariant.UpdateQuantityRefLoc, StringComparison.InvariantCultureIgnoreCase))
                            {
                                var quantityUpdate = EcVariant.GetUpdateQuantity(ecSettings, logger, field, key);
                                if (quantityUpdate != null)
                                {
                                    quantitiesUpdate.Add(quantityUpdate);
                                }
                            }
                            else
                            {
                                // Unknown keys do not stop the sync; they only produce a warning.
                                WarningMessages.Add($"The Product mapping {key} is not allow and ignored");
                            }
                            break;
                    }
                }

                //Translatable fields
                foreach (var field in fields)
                {
                    var ignore = (string?)field.Attribute("ignore")?.Value;
                    if (ignore != null && ignore.Equals("true", StringComparison.InvariantCultureIgnoreCase))
                        continue;

                    var key = (string?)field.Attribute("name")?.Value;
                    if (string.IsNullOrEmpty(key))
                        continue;

                    var culture = (string?)field.Attribute("culture")?.Value;

                    // Only fields with an explicit culture other than the default reach the switch
                    // below.
                    if (string.IsNullOrEmpty(culture))
                        continue;

                    if (string.IsNullOrEmpty(culture) || !culture.Equals(ecSettings.DefaultCulture.Name))
                    {
                        // A translation is accepted only when the default-culture value is
                        // non-empty; otherwise a warning is recorded. Keys map to Shopify
                        // translation names: bodyhtml to body_html, producttype to product_type,
                        // seodescription to meta_description, seotitle to meta_title, while handle
                        // and title stay as they are.
                        switch (key.ToLower())
                        {
                            case "bodyhtml":
                                if (!string.IsNullOrEmpty(DescriptionHtml))
                                {
                                    var translation = EcTranslation.ParseAsProduct(culture, "body_html", EcApiParser.ToString(field));
                                    // Inside the switch, continue moves on to the next field,
                                    // which here has the same effect as break.
                                    if (translation == null) continue;
                                    Translations.Add(translation);
                                }
                                else
                                {
                                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                                }
                                break;
                            case "handle":
                                if (!string.IsNullOrEmpty(Handle))
                                {
                                    var translation = EcTranslation.ParseAsProduct(culture, key.ToLower(), EcApiParser.ToString(field));
                                    if (translation == null) continue;
                                    Translations.Add(translation);
                                }
                                else
                                {
                                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                                }
                                break;
                            case "producttype":
                                if (!string.IsNullOrEmpty(ProductType))
                                {
                                    var translation = EcTranslation.ParseAsProduct(culture, "product_type", EcApiParser.ToString(field));
                                    if (translation == null) continue;
                                    Translations.Add(translation);
                                }
                                else
                                {
                                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                                }
                                break;
                            case "title":
                                if (!string.IsNullOrEmpty(Title))
                                {
                                    var translation = EcTranslation.ParseAsProduct(culture, key.ToLower(), EcApiParser.ToString(field));
                                    if (translation == null) continue;
                                    Translations.Add(translation);
                                }
                                else
                                {
                                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                                }
                                break;
                            case "seodescription":
                                // A mapped SeoTitle or SeoDescription defaults to an empty string,
                                // which still counts as missing here and leads to the warning.
                                if (!string.IsNullOrEmpty(SeoDescription))
                                {
                                    var translation = EcTranslation.ParseAsProduct(culture, "meta_description", EcApiParser.ToString(field));
                                    if (translation == null) continue;
                                    Translations.Add(translation);
                                }
                                else
                                {
                                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                                }
                                break;
                            case "seotitle":
                                if (!string.IsNullOrEmpty(SeoTitle))
                                {
                                    var translation = EcTranslation.ParseAsProduct(culture, "meta_title", EcApiParser.ToString(field));
                                    if (translation == null) continue;
                                    Translations.Add(translation);
                                }
                                else
                                {
                                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                                }
                                break;
                            // Known keys that cannot be translated are only logged at debug level.
                            // Unknown keys without the metafield prefix fall to default and are
                            // dropped without a warning.
                            case "syncdate":
                            case "giftcard":
                            case "category":
                            case "syncid":
                            case "images":
                            case "status":
                            case "vendor":
                            case "weight":
                            case "price":
                            case "templatesuffix":
                            case "compareatprice":
                            case "key":
                            case "sku":
                            case "syncmsg":
                            case "markets":
                            case "barcode":
                            case "taxcode":
                            case "taxable":
                            case "tracked":
                            case "countrycodeoforigin":
                            case "requiressellingplan":
                            case "customproducttype":
                            case "redirectnewhandle":
                            case "giftcardtemplatesuffix":
                            case "saleschannels":
                            case "standardizedproducttype":
                            case "tags":
                            case "cost":
                            case "inventorypolicy":
                            case "harmonizedsystemcode":
                            case "requirescomponents":
                            case "requiresshipping":
                            case "weightunit":
                                logger.LogDebug($"The mapping {key} is not translatable");
                                break;
                            default:
                                //All the prefixed Mappings
                                //Metafields
                                if (key.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // The match compares the metafield's Metafield value with the
                                    // key exactly, including case. File-reference fields stored as
                                    // Files were never added to Metafields, so their translations
                                    // reach the warning branch.
                                    var ecMetafield = Metafields.FirstOrDefault(m => m.Metafield.Equals(key));
                                    if (ecMetafield != null)
                                    {
                                        var translation = EcTranslation.ParseAsMetafield(key, culture, ecMetafield, field, ecSettings, logger, ErrorMessages);
                                        if (translation != null)
                                        {
                                            ecMetafield.Translations.Add(translation);
                                        }
                                    }
                                    else
                                    {
                                        WarningMessages.Add($"The Metafield mapping {key} has a translation but no value on the default language and ignored");
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            // Example: with Markets mapped but no markets field on this product, the product is
            // unpublished from every market. With Markets unmapped, it is published to all of
            // them.
            if (PublicationMarkets == null)
            {
                if (ecSettings.ProductFieldMapped.Contains("Markets"))
                {
                    UnPublicationMarkets = shopifyMarkets.Select(p => new PublicationInput { PublicationId = p.Id }).ToList();
                    PublicationMarkets = new List<PublicationInput>();
                }
                else
                {
                    PublicationMarkets = shopifyMarkets.Select(p => new PublicationInput { PublicationId = p.Id }).ToList();
                    UnPublicationMarkets = new List<PublicationInput>();
                }
            }

            //Mapped Image on common images
            //This is done at the end as all images needs to be synced in case the image is new
            if (image != null && Images != null)
            {
                // Both inserts go to index 0. The image field's value goes in first and is then
                // pushed to second place by the main image from Image elements or attachments,
                // ahead of all other images.
                Images.Insert(0, image);
            }
            if (productImage != null && Images != null)
            {
                Images.Insert(0, productImage);
            }

            // Runs after the images so that attachments already taken as images can be told apart
            // by name.
            addFiles(attachments, ecSettings);

            //Add variants
            if (variants != null && variants.Any())
            {
                // Dimensions are parsed first because variant parsing receives them.
                VariantDimensions = EcVariantDimension.Parse(variantDimensions, ecSettings);
                Variants = EcVariant.Parse(
                    VariantDimensions,
                    variants,
                    shopifyMarkets, 
                    ecSettings, 
                    logger);
                // Must run after Variants is assigned, because it moves variant images into the
                // shared Images list.
                getImagesFromVariants(ecSettings);
                DefaultVariant = false;
            }
            else //This is a product without variants => so create a variant containing the values on the product
            {
                // ShopifyModifiedDate is read while Variants is still the empty starting list. The
                // Max over no variants is null, so the getter returns the product's syncdate, or
                // null if none was set.
                Variants = new List<EcVariant>(1)
                {
                    new EcVariant(
                        ShopifyModifiedDate,
                        barcode,
                        compareAtPrice,
                        inventoryPolicy,
                        quantities, 
                        quantitiesUpdate, 
                        position: 1,
                        price,
                        customPrices,
                        requiresComponents,
                        sku,
                        renraroTaxCode,
                        taxable,
                        requiresShipping,
                        tracked,
                        hsCode,
                        countryCodeOfOrigin,
                        weight,
                        cost,
                        weightUnit)
                };
                DefaultVariant = true;
            }
        }

        /// <summary>
        /// Replaces each variant's images with shared instances. An image whose ImageId already
        /// exists in Images is reused; any other image is added to Images and kept on the variant.
        /// </summary>
        private void getImagesFromVariants(IEcSettings ecSettings)
        {
            foreach (var variant in Variants)
            {
                //Move variant images to common images and add all their ImageId
                List<EcMedia> images = [];
                List<EcMedia> variantImages = [];
                foreach (var image in variant.Images)
                {
                    // A null ImageId never counts as a match. When Images is null nothing matches,
                    // and the variant keeps all its own images.
                    var imageDuplicate = Images?.FirstOrDefault(i => i.ImageId?.Equals(image.ImageId) ?? false);
                    if (imageDuplicate != null) // Favor the common image
                    {
                        variantImages.Add(imageDuplicate);
                    }
                    else
                    {
                        images.Add(image);
                        variantImages.Add(image);
                    }
                }

                variant.Images = variantImages;
                // Adding after each variant lets later variants reuse images added by earlier
                // ones. If variants A and B both carry image X, A adds X to Images and B then
                // points at that same instance.
                Images?.AddRange(images);
            }
        }

        /// <summary>
        /// Gives mapped fields an empty starting value so that they are sent even when the XML
        /// leaves them out. Unmapped fields stay null, and ToShopifyModel skips them.
        /// </summary>
        private void setMappedFields(IEcSettings ecSettings)
        {
            // A mapped gift card defaults to false; an unmapped one stays null.
            GiftCard = !ecSettings.ProductFieldMapped.Contains("GiftCard") ? null : false;
            Images = ecSettings.ProductFieldMapped.Contains("Images") || ecSettings.ProductFieldMapped.Contains("Image") || ecSettings.VariantFieldMapped.Contains("Images") || ecSettings.VariantFieldMapped.Contains("Image") ? new List<EcMedia>() : null;
            SeoTitle = ecSettings.ProductFieldMapped.Contains("SeoTitle") ? "" : null;
            SeoDescription = ecSettings.ProductFieldMapped.Contains("SeoDescription") ? "" : null;
            Status = ecSettings.ProductFieldMapped.Contains("Status") ? ProductStatus.Archived : null;
            Tags = ecSettings.ProductFieldMapped.Contains("Tags") ? new List<string>() : null;
        }

        /// <summary>
        /// Both methods delegate to Publication with the product's SalesChannels and
        /// OnlineStorePublishDate. Only the publish side also receives Title and WarningMessages.
        /// </summary>
        public List<PublicationInput> GetPublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels) =>
            Publication.GetPublicationInputs(Title, shopifySalesChannels, SalesChannels, OnlineStorePublishDate, WarningMessages);
        public List<PublicationInput> GetUnpublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels) =>
            Publication.GetUnpublicationInputs(shopifySalesChannels, SalesChannels, OnlineStorePublishDate);

        /// <summary>
        /// Publishes to Shopify markets whose catalog title appears in the field, ignoring case,
        /// and unpublishes the other markets that have a catalog. Example: names Denmark and Norway
        /// against catalogs Denmark and Sweden publish Denmark, unpublish Sweden and warn about
        /// Norway.
        /// </summary>
        private void setMarkets(IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, ILogger<JaldeToClient> logger, XElement field)
        {
            // Assigning a new list records that a markets field was present, which keeps the
            // constructor's fallback from publishing to every market.
            PublicationMarkets = [];
            var ecMarkets = field.SplitTrimMultiString();

            foreach (var shopifyMarket in shopifyMarkets)
            {
                // Markets without a catalog are left out of both lists.
                if (shopifyMarket.Catalog != null)
                {
                    if (ecMarkets.Any(p => p.Equals(shopifyMarket.Catalog.Title, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        PublicationMarkets.Add(new PublicationInput { PublicationId = shopifyMarket.Id });
                    }
                    else
                    {
                        UnPublicationMarkets.Add(new PublicationInput { PublicationId = shopifyMarket.Id });
                    }
                }
            }

            //Show warning for mappings that do not exist
            foreach (var market in ecMarkets)
            {
                // Names that match no catalog title only produce a warning and change no list.
                if (!shopifyMarkets.Any(p => p.Catalog?.Title.Equals(market, StringComparison.InvariantCultureIgnoreCase) ?? false))
                {
                    WarningMessages.Add($"The Market {market} should be set at the Product {Title}, but the Market is not found in Shopify");
                }
            }
        }

        /// <summary>
        /// Copies Shopify ids from the fetched product and its variants onto this product's
        /// metafields, variants and images. Items left with a null id are the ones that were not
        /// found in Shopify.
        /// </summary>
        public void UpdateValuesFromShopify(IOperationResult<IGetProductResult> shopifyProduct, IEnumerable<IGetProductVariants_Product_Variants_Nodes>? shopifyVariants, ILogger<ProductsService> logger)
        {
            foreach (var metafield in Metafields)
            {
                // Matched on namespace and key, ignoring case. A metafield not found in Shopify
                // gets null, which also overwrites any earlier id.
                metafield.ShopifyGId =
                    shopifyProduct?.Data?.Product?.Metafields.Nodes.FirstOrDefault(m =>
                        m.Namespace.Equals(metafield.Namespace, StringComparison.InvariantCultureIgnoreCase) &&
                        m.Key.Equals(metafield.Key, StringComparison.InvariantCultureIgnoreCase))?.Id;
            }

            var variant = Variants.FirstOrDefault();
            // A default variant takes the id of the first Shopify variant, because the XML carries
            // no variant id to match it with.
            if (DefaultVariant && variant != null)
            {
                variant.ShopifyGId = shopifyVariants?.FirstOrDefault()?.Id;
            }
            else
            {
                foreach (var variant1 in Variants)
                {
                    // Parsed variants are matched by their gid from the XML SyncId, ignoring case.
                    var shopifyVariant = shopifyVariants?.FirstOrDefault(v =>
                        v.Id.Equals(variant1.ShopifyGId, StringComparison.InvariantCultureIgnoreCase));

                    if (shopifyVariant == null)
                    {
                        if (!string.IsNullOrEmpty(variant1.ShopifyId))
                        {
                            logger.LogWarning($"The Variant '{variant1.InventoryItem?.Sku}/{variant1.Barcode}' has a SyncId '{variant1.ShopifyGId}', but the Id do not exist i Shopify. The variant will be created as a new variant");
                        }
                        // Clearing the id makes the variant count as new. The warning is logged
                        // only when the variant had a SyncId that Shopify no longer knows.
                        variant1.ShopifyId = null;
                    }
                    else
                    {
                        variant1.UpdateValuesFromShopify(shopifyVariant);
                    }
                }
            }

            // Extract video source urls
            ShopifyVideoSourceUrls = ParseVideoSourceUrls(shopifyProduct?.Data?.Product?.VideoSourceUrls?.Value);

            // This guard is what makes the unchecked Data.Product.Media access inside the loop
            // possible.
            if (Images is { Count: > 0 } && shopifyProduct?.Data?.Product?.Media?.Nodes?.Any() == true)
            {
                foreach (var ecImage in Images)
                {
                    IGetProduct_Product_Media_Nodes? media = null;

                    // A video gets a Shopify id only if the stored map names a VIDEO media item
                    // that still exists on the product.
                    if (ecImage.IsVideo)
                    {
                        // Populate ShopifyGId for videos using our stored mapping (from setting a video as source)
                        if (ShopifyVideoSourceUrls.TryGetValue(ecImage.ImageId, out var videoGId))
                        {
                            media = shopifyProduct.Data.Product.Media.Nodes.FirstOrDefault(m =>
                                m.MediaContentType == MediaContentType.Video && m.Id.Equals(videoGId, StringComparison.InvariantCultureIgnoreCase));
                        }
                    }
                    else
                    {
                        // An image is found through a metafield on the Shopify media image whose
                        // value equals the ImageId. Media items that are not MediaImage never
                        // match.
                        media = shopifyProduct.Data.Product.Media.Nodes.FirstOrDefault(i =>
                            i is IGetProduct_Product_Media_Nodes_MediaImage img &&
                            img.Metafields.Nodes.Any(m => m.Value == ecImage.ImageId));
                    }
                    
                    // Only include successfully uploaded media (not failed)
                    if (media != null && media.Status != MediaStatus.Failed) 
                    {
                        ecImage.ShopifyGId = media.Id;
                    }
                    // If media is null or failed:
                    // - ECImage.ShopifyGId == null
                    // - During sync, the image will be marked as New and uploaded again with fresh staging URL
                }
            }
        }

        // Static methods
        public static Dictionary<string, string> ParseVideoSourceUrls(string? json)
        {
            // Blank input gives an empty map.
            if (string.IsNullOrWhiteSpace(json))
                return [];

            try
            {
                // A JSON null literal deserialises to null and becomes an empty map through ??.
                // Malformed JSON is caught and also gives an empty map, so callers never receive
                // null.
                return System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(json) ?? [];
            }
            catch (JsonException)
            {
                return [];
            }
        }

        /// <summary>
        /// Builds the VideoSourceUrls json metafield from every video that now has a Shopify id. It
        /// needs the product id to address the metafield and returns null without it or without an
        /// Images list.
        /// </summary>
        public MetafieldsSetInput? GetVideoSourceUrlsMetafield()
        {
            if (ShopifyGId == null || Images == null) return null;

            var videoMap = new Dictionary<string, string>();
            foreach (var image in Images.Where(i => i.IsVideo && i.ShopifyGId != null))
            {
                // A duplicate ImageId overwrites the earlier entry, so the last video with that id
                // wins. Example: one video with ImageId v1 and Shopify id A gives the JSON
                // {"v1":"A"}.
                videoMap[image.ImageId] = image.ShopifyGId!;
            }

            // Check if the dictionary changed compared to what we have in Shopify
            if (videoMap.Count == 0 && ShopifyVideoSourceUrls.Count == 0)
            {
                return null; // No changes needed
            }

            var json = JsonSerializer.Serialize(videoMap);
            var metafield = new EcMetafield(EcMetafieldDefinition.VideoSourceUrls, "json", json);
            
            return metafield.ToShopifySetModel(ShopifyGId);
        }
        /// <summary>
        /// Builds one product per Product element under /Response/Result/Channel/Products. A null
        /// document gives an empty list. An exception from any product's constructor, such as a
        /// missing id, ends the whole parse.
        /// </summary>
        public static IEnumerable<EcProduct> Parse(
            XDocument ecXml,
            IEnumerable<EcCategory> categories,
            IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
            IEcSettings ecSettings,
            ILogger<JaldeToClient> logger)
        {
            var ecProducts = new List<EcProduct>();

            if (ecXml == null)
            {
                return ecProducts;
            }

            var ecElements = ecXml.XPathSelectElements("/Response/Result/Channel/Products/Product");
            foreach (var ecElement in ecElements)
            {
                var ecProduct = new EcProduct(ecElement, categories, shopifyMarkets, ecSettings, logger);
                ecProducts.Add(ecProduct);
            }
            return ecProducts;
        }

        /// <summary>
        /// Copies only non-null values, so unmapped fields stay out of the input, while mapped
        /// fields without a value carry the empty defaults from setMappedFields. shopifyProduct is
        /// used only to work out collection membership.
        /// </summary>
        public ProductInput ToShopifyModel(IEcSettings ecSettings, IGetProduct_Product? shopifyProduct = default)
        {
            var product = new ProductInput();

            if (Title != null)
                product.Title = Title;

            if (DescriptionHtml != null)
                product.DescriptionHtml = DescriptionHtml;

            if (GiftCard != null)
                product.GiftCard = GiftCard;

            if (GiftCardTemplateSuffix != null)
                product.GiftCardTemplateSuffix = GiftCardTemplateSuffix;

            if (Handle != null)
                product.Handle = Handle;

            if (RedirectNewHandle != null)
                product.RedirectNewHandle = RedirectNewHandle;

            //SEO values needs to be set in a collection
            if (SeoTitle != null || SeoDescription != null)
            {
                // An SEO object is created only when at least one SEO value is set, and it holds
                // only the values that are non-null.
                product.Seo = new SEOInput();
                if (SeoTitle != null)
                    product.Seo.Title = SeoTitle;
                if (SeoDescription != null)
                    product.Seo.Description = SeoDescription;
            }

            if (Status.HasValue)
                product.Status = Status;

            if (Tags != null)
                product.Tags = Tags;

            if (TemplateSuffix != null)
                product.TemplateSuffix = TemplateSuffix;

            if (Vendor != null)
                product.Vendor = Vendor;

            if (ProductType != null)
                product.ProductType = ProductType;

            if (!string.IsNullOrEmpty(Category))
            {
                // The raw Category value is appended to the taxonomy category gid prefix.
                product.Category = $"gid://shopify/TaxonomyCategory/{Category}";
            }

            // Example: the product is in collections A and B and CollectionsToJoin is B and C. The
            // input joins B and C and leaves A. With nothing to join, every current collection is
            // left.
            if (ecSettings.HasCategoryMapping)
            {
                if (CollectionsToJoin.Any())
                {
                    product.CollectionsToJoin = CollectionsToJoin;

                    //Allow to remove the integration only collection
                    if (shopifyProduct?.Collections?.Edges?.Any() ?? false )
                    {
                        var ecCollectionAdmins = shopifyProduct.Collections.Edges.Where(c=> !CollectionsToJoin.Contains(c.Node.Id)).Select(c => c.Node.Id).ToList();
                        if (ecCollectionAdmins.Any())
                        {
                            product.CollectionsToLeave = ecCollectionAdmins;
                        }
                    }
                }
                else if (shopifyProduct?.Collections?.Edges?.Any() ?? false)
                {
                    //Allow to remove the integration only collection
                    product.CollectionsToLeave = shopifyProduct.Collections.Edges.Select(c => c.Node.Id).ToList();
                }
            }

            if (RequiresSellingPlan != null)
                product.RequiresSellingPlan = RequiresSellingPlan;

            //Non mapped values
            if (!string.IsNullOrEmpty(ShopifyId))
            {
                product.Id = ShopifyGId;
            }
            else
            {
                product.ProductOptions = Variants.Any() ? EcVariantDimension.ToShopifyCreateModel(VariantDimensions, null): null;
            }

            return product;
        }

        /// <summary>
        /// Takes elements named Images or Image, ignoring case, or with no name. The first element
        /// named exactly Image becomes the returned main image, and every other one is appended to
        /// Images.
        /// </summary>
        private EcMedia? addImages(IEnumerable<XElement>? images)
        {
            EcMedia? productImage = null;
            
            // Add the main Image and the rest of the Images
            if (images != null && images.Any())
            {
                bool firstImage = false;

                foreach (var image in images)
                {
                    var name = image.Attribute("name")?.Value;

                    // Main image can come from an Attachment if the Attachment is named 'Images'
                    if (name == null || name.Equals("Images", StringComparison.InvariantCultureIgnoreCase) || name.Equals("Image", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var altText = image.Attribute("AltText")?.Value;
                        // The comparison is case-sensitive, so an element named image lowercase is
                        // appended to Images rather than taken as the main image.
                        var isProperImage = name == "Image";
                        var ecMedia = EcMedia.Create(image.Element("Url")?.Value, altText, image.Element("OriginalFileName")?.Value, name ?? "Images", ErrorMessages);

                        if (ecMedia != null)
                        {
                            if (isProperImage && !firstImage)
                            {
                                firstImage = true;
                                // When Images is null, non-main images are dropped, but the main
                                // image is still returned to the caller.
                                productImage = ecMedia; //Save product image - overriden by the Mapped Image
                            }
                            else
                            {
                                Images?.Add(ecMedia);
                            }
                        }
                    }
                }
            }

            return productImage;
        }

        /// <summary>
        /// Turns attachments that are not named Images or Image, ignoring case, into EcFile entries
        /// with culture, URL, file name, alt text and a guid from EcFile.GetRenraroGuid.
        /// </summary>
        private void addFiles(IEnumerable<XElement>? files, IEcSettings ecSettings)
        {
            if (files != null && files.Any())
            {
                foreach (var file in files)
                {
                    var name = file.Attribute("name")?.Value;

                    // Main image can come from an Attachment if the Attachment is named 'Images'
                    if (name == null || (!name.Equals("Images", StringComparison.InvariantCultureIgnoreCase) && !name.Equals("Image", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        var culture = file.Attribute("culture")?.Value;
                        var sourceUrl = file.Element("Url")?.Value;
                        var fileName = file.Element("OriginalFileName")?.Value;
                        var altText = file.Attribute("AltText")?.Value;
                        // The guid lookup writes its problems to WarningMessages, while
                        // EcFile.Create reports to ErrorMessages.
                        var guid = EcFile.GetRenraroGuid(ecSettings, file, fileName, WarningMessages);

                        // Create returns null for entries it cannot build, and those are not
                        // added.
                        var ecFile = EcFile.Create(sourceUrl, fileName, name, culture, ErrorMessages, altText, guid);
                        if (ecFile != null)
                        {
                            Files.Add(ecFile);
                        }
                    }
                }
            }
        }
    }
}
