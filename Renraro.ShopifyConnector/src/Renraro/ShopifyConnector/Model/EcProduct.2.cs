/*
 * Turns one product element of the product-information XML into a shop product model and later
 * into the shop's product input. The constructor reads fields in two passes: first default-culture
 * values, then translations that need those values. It then settles images, files, market
 * publication and variants. `Parse` builds one instance per product node.
 * `UpdateValuesFromShopify` must run before `ToShopifyModel` so that ids for metafields, variants
 * and images come from the shop's current product. Warnings and errors pile up in the two message
 * lists instead of stopping the run, except for a missing product id, which throws.
 */
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.Utils;
using Publication = Renraro.ShopifyConnector.Model.Publication;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Services;
using StrawberryShake;

namespace Renraro.ShopifyConnector.Model;

public class EcProduct
{
    public int Id { get; }
    public string Key { get; } = "";
    public string? ShopifyId { get; set; }
    public string? ShopifyGId { get => ShopifyId != null ? $"gid://shopify/Product/{ShopifyId}" : null; set => ShopifyId = value?.Split('/').LastOrDefault(); }
    private DateTimeOffset? shopifyModifiedDate { get; set; }
    public DateTimeOffset? ShopifyModifiedDate
    {
        get
        {
            // The product date counts only when every variant also has one. It returns null if the
            // product's own date is missing or any variant lacks a date. Otherwise it returns the
            // latest of them. With no variants, `Max` yields null, the comparison is false, and
            // the product date alone is returned.
            if (shopifyModifiedDate is not {} md ||  Variants.Any(v => v.ShopifyModifiedDate == null))
                return null;

            var vd = Variants.Max(v => v.ShopifyModifiedDate);
            return vd > md ? vd : md;
        }
        set
        {
            shopifyModifiedDate = value;
            // `ToList` forces the lazy `Select` to run, so each variant's date is overwritten with
            // the product date. Variants added after this call are not touched.
            Variants.Select(v => v.ShopifyModifiedDate = value).ToList();
        }
    }
    public string? CustomProductType { get; set; }
    public string? DescriptionHtml { get; set; }
    public bool? GiftCard { get; set; }
    public string? GiftCardTemplateSuffix { get; set; }
    public string? Handle { get; set; }
    public List<EcMedia>? Images { get; set; }
    public List<EcFile> Files { get; } = [];
    public string? Category { get; set; }
    public string? ProductType { get; set; }
    public DateTimeOffset? OnlineStorePublishDate { get; }
    public List<string>? SalesChannels { get; }

    public List<PublicationInput>? PublicationMarkets { get; set; }
    public List<PublicationInput> UnPublicationMarkets { get; set; } = [];
    public bool? RedirectNewHandle { get; set; }
    public bool? RequiresSellingPlan { get; set; }
    public string? SeoDescription { get; set; }
    public string? SeoTitle { get; set; }
    public string? StandardizedProductType { get; set; }
    public ProductStatus? Status { get; set; }
    public List<string>? Tags { get; set; }
    public string? TemplateSuffix { get; set; }
    public string? Title { get; set; }
    public string? Vendor { get; set; }
    public List<EcMetafield> Metafields { get; set; } = [];

    public List<string> CollectionsToJoin { get; set; } = [];

    public IEnumerable<EcVariantDimension> VariantDimensions { get; set; } = [];
    public IList<EcVariant> Variants { get; set; } = [];
    public List<EcTranslation> Translations { get; } = [];
    public bool DefaultVariant { get; }
    public List<string> WarningMessages { get; } = [];
    public List<string> ErrorMessages { get; } = [];

    /// <summary>
    /// Builds the product in a fixed order. Mapped-field defaults come first, then related
    /// collections and references, images, the default-culture pass, the translation pass, market
    /// fallback, image ordering, files, and variants last. Many locals hold variant-level values
    /// that are used only when the product has no `Variant` elements.
    /// </summary>
    private EcProduct(XElement? product, 
        IEnumerable<EcCategory> categories,
        IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, 
        IEcSettings ecSettings, 
        ILogger<JaldeToClient> logger)
    {
        // Each query is null when the product element is null, and every later block checks for
        // that. The id check below throws in that case anyway.
        var fields = product?.XPathSelectElements("Fields/Field");
        var dimensions = product?.XPathSelectElements("VariantDimensions/VariantDimension");
        var variants = product?.XPathSelectElements("Variants/Variant");
        var productImages = product?.XPathSelectElements("Images/Image");
        var productFiles = product?.XPathSelectElements("Attachments/Attachment");
        // Takes the text of the child elements of each `RelatedCategory`; these are matched
        // against category keys below.
        var relatedCategories = product?.XPathSelectElements("RelatedCategories/RelatedCategory").Elements().Select(c => c.Value);
        var productReferences = product?.XPathSelectElements("RelatedProducts/RelatedProduct");

        // Must run before the fields are read. It gives mapped fields their "clear" defaults,
        // which parsed values then overwrite, and it decides whether `Images` exists at all.
        setMappedFields(ecSettings);

        bool? requiresShipping = null, inventoryTracked = null;
        string? cOfO = null;
        string? harmonizedSystemCode = null;
        double? weight = null;
        decimal? cost = null, price = null;
        var priceForMarkets = new List<PriceForMarket>();
        var barcode = (string?)null;
        decimal? compareAtPrice = null;
        var inventoryPolicy = (ProductVariantInventoryPolicy?)null;
        // Starts as false rather than null, so the default variant always sends a value unless a
        // `RequiresComponents` field sets one.
        var requiresComponents = (bool?)false;
        var sku = (string?)null;
        var taxCode = (string?)null;
        bool? isTaxable = null;
        var weightUnit = (WeightUnit?)null;
        var quantities = new List<InventoryLevelInput>();
        var quantitiesToUpdate = new List<InventorySetQuantitiesInput>();
        EcMedia? variantImage = null;

        // A missing, empty or non-integer `id` attribute aborts this product with an exception.
        // `Parse` does not catch it, so the whole batch fails.
        if (!int.TryParse(product?.Attribute("id")?.Value, out var id))
            throw new InvalidDataException("The ProductId is missing");
        Id = id;

        // Every product carries its source id as an integer metafield, added before any mapped
        // metafield.
        Metafields.Add(new EcMetafield("ItemId", "number_integer", $"{Id}"));
        if (relatedCategories != null)
        {
            // Only categories that are both related to this product and already have a shop id
            // become collections to join; the others are skipped silently.
            foreach (var c in categories.Where(c => relatedCategories.Contains(c.Key)))
                if (c.ShopifyGId != null)
                    CollectionsToJoin.Add(c.ShopifyGId);
        }

        if (productReferences != null)
        {
            foreach (var reference in productReferences)
            {
                var referenceName = reference.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(referenceName)) continue;
                // References are kept only when they have a `name` attribute. Parse problems go
                // into `ErrorMessages` through the shared list.
                Metafields.Add(EcMetafield.ParseMetafield(referenceName, reference, ecSettings, logger, ErrorMessages));
            }
        }

        // XML images are added to `Images` first. The first image named "Image" is held back here
        // and placed at the front later.
        var imagesVariantImage = addImages(productImages);
        string? key;
        
        if (fields != null)
        {
            foreach (var field in fields)
            {
                var ignore = field.Attribute("ignore")?.Value;
                // A field marked `ignore="true"` (any letter case) is skipped in both passes.
                if (ignore != null && ignore.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase)) continue ;
                    
                key = field.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(key)) continue ;
                    
                var culture = field.Attribute("culture")?.Value;
                // The first pass reads only fields with no culture or the default culture. Fields
                // in other cultures wait for the translation pass.
                if (!(string.IsNullOrEmpty(culture) || culture.Equals(ecSettings.DefaultCulture.Name))) continue ;

                // Matching uses the lower-cased key. The `default` branch below keeps the original
                // key and compares prefixes ignoring case.
                switch (key.ToLower())
                {
                case "syncmsg":
                    break;
                case "key":
                    Key = EcApiParser.ToString(field);
                    break;
                case "syncid":
                    // The stored id is the raw field text; a global id form is cut down only when
                    // set through `ShopifyGId`.
                    ShopifyId = EcApiParser.ToString(field);
                    break;
                case "syncdate":
                    // At this point `Variants` is still empty, so the setter changes only the
                    // product date. The default variant later receives it through the getter.
                    ShopifyModifiedDate = EcApiParser.ToDateTimeUtc(field);
                    break;
                case "customproducttype":
                    CustomProductType = EcApiParser.ToString(field);
                    break;
                case "bodyhtml":
                    DescriptionHtml = EcApiParser.ToString(field);
                    break;
                case "giftcard":
                    GiftCard = EcApiParser.ToBool(field);
                    break;
                case "giftcardtemplatesuffix":
                    GiftCardTemplateSuffix = EcApiParser.ToString(field);
                    break;
                case "handle":
                    Handle = EcApiParser.ToString(field);
                    break;
                case "image":
                    variantImage = new EcMedia(EcApiParser.ToString(field), MediaContentType.IMAGE, null);
                    break;
                case "images":
                    // Appends only when image fields are mapped, that is, when `Images` is not
                    // null. Otherwise the values are dropped.
                    Images?.AddRange(EcApiParser.Multi<string>(field, EcApiParser.ToString)
                        .Select(m => new EcMedia(m, MediaContentType.IMAGE, null)));
                    break;
                case "markets":
                    // Makes `PublicationMarkets` non-null, which skips the all-markets fallback
                    // after the loops.
                    setMarkets(shopifyMarkets, logger, field);
                    break;
                case "category":
                    Category = EcApiParser.ToString(field);
                    break;
                case "onlinestorepublishdate":
                    OnlineStorePublishDate = EcApiParser.ToDateTime(field, ecSettings);
                    break;
                case "producttype":
                    ProductType = EcApiParser.ToString(field);
                    break;
                case "saleschannels":
                    SalesChannels = EcApiParser.SplitTrimMultiString(field);
                    break;
                case "redirectnewhandle":
                    RedirectNewHandle = EcApiParser.ToBool(field);
                    break;
                case "requiressellingplan":
                    RequiresSellingPlan = EcApiParser.ToBool(field);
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
                    // An unparsable status becomes the enum's zero value instead of null, so a
                    // status is still sent.
                    Status = EcApiParser.ToEnum<ProductStatus>(field).GetValueOrDefault();
                    break;
                case "tags":
                    Tags = EcApiParser.SplitTrimMultiString(field);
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
                    compareAtPrice = EcApiParser.ToDecimal(field);
                    break;
                case "countrycodeoforigin":
                    cOfO = EcApiParser.ToString(field);
                    break;
                case "inventorypolicy":
                    inventoryPolicy = EcApiParser.ToEnum<ProductVariantInventoryPolicy>(field);
                    break;
                case "cost":
                    cost = EcApiParser.ToDecimal(field);
                    break;
                case "price":
                    price = EcApiParser.ToDecimal(field);
                    break;
                case "harmonizedsystemcode":
                    harmonizedSystemCode = EcApiParser.ToString(field);
                    break;
                case "requirescomponents":
                    requiresComponents = EcApiParser.ToBool(field);
                    break;
                case "requiresshipping":
                    requiresShipping = EcApiParser.ToBool(field);
                    break;
                case "sku":
                    sku = EcApiParser.ToString(field);
                    break;
                case "taxcode":
                    taxCode = EcApiParser.ToString(field);
                    break;
                case "taxable":
                    isTaxable = EcApiParser.ToBool(field);
                    break;
                case "tracked":
                    inventoryTracked = EcApiParser.ToBool(field);
                    break;
                case "weight":
                    weight = EcApiParser.ToDouble(field);
                    break;
                case "weightunit":
                    weightUnit = EcApiParser.ToEnum<WeightUnit>(field);
                    break;
                default:
                    if (key.StartsWith("price_", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var marketPrice = EcApiParser.ToDecimal(field);
                        // Strips the six-character "price_" prefix, so "price_EU" with value 12.50
                        // adds a price of 12.50 for market key "EU". An empty key or empty value
                        // adds nothing.
                        var marketKey = key.Substring(6);
                        if (marketPrice.HasValue && !string.IsNullOrWhiteSpace(marketKey))
                            priceForMarkets.Add(new PriceForMarket(marketKey, marketPrice.Value));
                    }
                    else if (key.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var metafield = EcMetafield.ParseMetafield(key, field, ecSettings, logger, ErrorMessages);
                        // For file-type metafields, values that already include a shop global id
                        // are kept as the metafield itself. Otherwise each URL becomes a file
                        // upload named after its last path segment, and the metafield is not
                        // added. An invalid or relative URL is skipped.
                        if (metafield.Type is "file_reference" or "list.file_reference" or "file_reference_image" or "list.file_reference_image")
                        {
                            var urls = EcApiParser.Multi<string>(field, EcApiParser.ToString);
                            if (urls.Any(f => f.StartsWith("gid://shopify/")))
                                Metafields.Add(metafield);
                            else
                            {
                                foreach (var url in urls)
                                {
                                    // For a URL whose path ends in /docs/manual.pdf, the last
                                    // segment is "manual.pdf".
                                    var fileName = Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.Segments.LastOrDefault() : null;
                                    if (!string.IsNullOrEmpty(url) && !string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(key))
                                        Files.Add(new EcFile(url, fileName, key, culture));
                                }
                            }
                        }
                        else
                            Metafields.Add(metafield);
                    }
                    else if (key.StartsWith("quantity_refloc", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // A "quantityUpdate_refloc" key never reaches this branch, because its
                        // ninth character is "U", not "_". The order of the two checks therefore
                        // does not matter.
                        var quantity = EcVariant.GetCreateQuantity(ecSettings, logger, field, key);
                        if (quantity != null)
                            quantities.Add(quantity);
                    }
                    else if (key.StartsWith("quantityUpdate_refloc", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var quantityToUpdate = EcVariant.GetUpdateQuantity(ecSettings, logger, field, key);
                        if (quantityToUpdate != null)
                            quantitiesToUpdate.Add(quantityToUpdate);
                    }
                    else
                        WarningMessages.Add($"The Product mapping {key} is not allow and ignored");

                    break;
                }
            }

            // The second pass handles only fields with a non-default culture. Each translation is
            // accepted only if its field got a default-culture value in the first pass; otherwise
            // a warning is recorded and the translation is dropped.
            foreach (var field in fields)
            {
                var ignore = field.Attribute("ignore")?.Value;
                if (ignore != null && ignore.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase)) continue ;
                    
                key = field.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(key)) continue ;

                var culture = field.Attribute("culture")?.Value;
                if (string.IsNullOrEmpty(culture)) continue ;
                    
                if (string.IsNullOrEmpty(culture) || culture.Equals(ecSettings.DefaultCulture.Name)) continue ;
                    
                switch (key.ToLower())
                {
                case "bodyhtml" when !string.IsNullOrEmpty(DescriptionHtml):
                {
                    // Uses the shop's translation key "body_html" rather than the mapping name.
                    // Product type, SEO description and SEO title are mapped the same way below.
                    var translation = EcTranslation.ParseAsProduct(culture, "body_html", EcApiParser.ToString(field));
                    if (translation == null) break;
                    Translations.Add(translation);
                    break;
                }
                case "bodyhtml" when string.IsNullOrEmpty(DescriptionHtml):
                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                    break;
                case "handle" when !string.IsNullOrEmpty(Handle):
                {
                    var translation = EcTranslation.ParseAsProduct(culture, key.ToLower(), EcApiParser.ToString(field));
                    if (translation == null) break;
                    Translations.Add(translation);
                    break;
                }
                case "handle" when string.IsNullOrEmpty(Handle):
                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                    break;
                case "producttype" when !string.IsNullOrEmpty(ProductType):
                {
                    var translation = EcTranslation.ParseAsProduct(culture, "product_type", EcApiParser.ToString(field));
                    if (translation == null) break;
                    Translations.Add(translation);
                    break;
                }
                case "producttype" when string.IsNullOrEmpty(ProductType):
                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                    break;
                case "title" when !string.IsNullOrEmpty(Title):
                {
                    var translation = EcTranslation.ParseAsProduct(culture, key.ToLower(), EcApiParser.ToString(field));
                    if (translation == null) break;
                    Translations.Add(translation);
                    break;
                }
                case "title" when string.IsNullOrEmpty(Title):
                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                    break;
                case "seodescription" when !string.IsNullOrEmpty(SeoDescription):
                {
                    var translation = EcTranslation.ParseAsProduct(culture, "meta_description", EcApiParser.ToString(field));
                    if (translation == null) break;
                    Translations.Add(translation);
                    break;
                }
                case "seodescription" when string.IsNullOrEmpty(SeoDescription):
                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                    break;
                case "seotitle" when !string.IsNullOrEmpty(SeoTitle):
                {
                    var translation = EcTranslation.ParseAsProduct(culture, "meta_title", EcApiParser.ToString(field));
                    if (translation == null) break;
                    Translations.Add(translation);
                    break;
                }
                case "seotitle" when string.IsNullOrEmpty(SeoTitle):
                    WarningMessages.Add($"The mapping '{key}' has a translation but no value on the default language and ignored");
                    break;
                // Known but untranslatable mappings are only logged at debug level. Unknown
                // non-metafield mappings in another culture fall to the `default` branch and are
                // ignored without a message.
                case "syncdate" or "giftcard" or "category" or "syncid" or "images" or "status" or "vendor" or "weight" or "price"
                        or "templatesuffix" or "compareatprice" or "key" or "sku" or "syncmsg" or "markets" or "barcode" or "taxcode" or
                        "taxable" or "tracked" or "countrycodeoforigin" or "requiressellingplan" or "customproducttype" or
                        "redirectnewhandle" or "giftcardtemplatesuffix" or "saleschannels" or "standardizedproducttype" or "tags" or "cost"
                        or "inventorypolicy" or "harmonizedsystemcode" or "requirescomponents" or "requiresshipping" or "weightunit":
                    logger.LogDebug($"The mapping {key} is not translatable");
                    break;
                default:
                    if (key.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Attaches the translation to the metafield created in the first pass
                        // under the same mapping name, compared exactly with `Equals`.
                        var mf = Metafields.FirstOrDefault(m => m.Metafield.Equals(key));
                        if (mf != null)
                        {
                            var translation = EcTranslation.ParseAsMetafield(key, culture, mf, field, ecSettings, logger, ErrorMessages);
                            if (translation != null)
                                mf.Translations.Add(translation);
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

        // Runs only when no markets field was read. If markets are mapped but this product has no
        // value, it is withdrawn from every market. If markets are not mapped, it is published to
        // all of them.
        if (PublicationMarkets == null)
        {
            if (ecSettings.ProductFieldMapped.Contains("Markets"))
            {
                UnPublicationMarkets = shopifyMarkets.Select(p => new PublicationInput { PublicationId = p.Id }).ToList();
                PublicationMarkets = [];
            }
            else
            {
                 PublicationMarkets  = shopifyMarkets.Select(p => new PublicationInput { PublicationId = p.Id }).ToList();
                 UnPublicationMarkets= [];
            }
        }

        // Both inserts go to the front, so the XML variant image ends up first and the field's
        // image second. For example, [a, b] with field image F and XML image X becomes [X, F, a,
        // b].
        if (variantImage != null && Images != null)
            Images.Insert(0, variantImage);

        if (imagesVariantImage != null && Images != null)
            Images.Insert(0, imagesVariantImage);
      
        addFiles(productFiles);

        // If no variant is defined, add a default variant
        if (variants != null && variants.Any())
        {
            // Dimensions are parsed before variants because `EcVariant.Parse` takes them as input.
            // Variant images are then merged into the product images.
            VariantDimensions = EcVariantDimension.Parse(dimensions, ecSettings);
            Variants = EcVariant.Parse(VariantDimensions, variants, shopifyMarkets, ecSettings, logger);
            getImagesFromVariants(ecSettings);
            DefaultVariant = false;
        }
        else
        {
            // With no variants in the XML, one variant is built from the product-level values
            // gathered in the first pass. `ShopifyModifiedDate` is read while `Variants` is still
            // empty, so it passes the product date.
            Variants = new List<EcVariant>(1)
            {
                new(ShopifyModifiedDate, barcode, compareAtPrice, inventoryPolicy, quantities, quantitiesToUpdate, 
                    1, price, priceForMarkets, requiresComponents, sku, taxCode, isTaxable, requiresShipping, inventoryTracked, harmonizedSystemCode, cOfO, weight, cost, weightUnit)
            };
            DefaultVariant = true;
        }
    }

    /// <summary>
    /// Makes each variant reuse the product's own image object when their `ImageId`s match, so an
    /// id set later on that object is seen by both. Unmatched images stay on the variant and are
    /// appended to `Images` after that variant. A later variant with the same `ImageId` therefore
    /// finds and shares it. An image with a null `ImageId` never matches.
    /// </summary>
    private void getImagesFromVariants(IEcSettings ecSettings)
    {
        foreach (var v in Variants)
        {
            var notFound = new List<EcMedia>();
            var finalImages = new List<EcMedia>();
            foreach (var image in v.Images)
            {
                if (Images?.FirstOrDefault(i => i.ImageId?.Equals(image.ImageId) == true) is {} variantImage)
                    finalImages.Add(variantImage);
                else
                {
                    notFound.Add(image);
                    finalImages.Add(image);
                }
            }

            v.Images = finalImages;
            Images?.AddRange(notFound);
        }
    }

    /// <summary>
    /// A mapped field gets a value meaning "empty" (false, "", an empty list, or an ACTIVE status),
    /// so the shop's value is overwritten even when the product lacks the field. Unmapped fields
    /// stay null and are left out of the product input. `Images` exists when either product or
    /// variant mappings include Image or Images.
    /// </summary>
    private void setMappedFields(IEcSettings ecSettings)
    {
        GiftCard = ecSettings.ProductFieldMapped.Contains("GiftCard") ? false : null;
        Images = ecSettings.ProductFieldMapped.Contains("Images") ||
                 ecSettings.ProductFieldMapped.Contains("Image") ||
                 ecSettings.VariantFieldMapped.Contains("Images") ||
                 ecSettings.VariantFieldMapped.Contains("Image")
            ? new List<EcMedia>() : null;
        SeoTitle = ecSettings.ProductFieldMapped.Contains("SeoTitle") ? "" : null;
        SeoDescription = ecSettings.ProductFieldMapped.Contains("SeoDescription") ? "" : null;
        Status = ecSettings.ProductFieldMapped.Contains("Status") ? ProductStatus.ACTIVE : null;
        Tags = ecSettings.ProductFieldMapped.Contains("Tags") ? [] : null;
    }

    /// <summary>
    /// Passes `Title` so that warnings about unknown sales channels can name the product.
    /// </summary>
    public List<PublicationInput> GetPublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels) =>
        Renraro.ShopifyConnector.Model.Publication.GetPublicationInputs(Title, shopifySalesChannels, SalesChannels, 
            OnlineStorePublishDate, WarningMessages);

    public List<PublicationInput> GetUnpublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels) =>
        Renraro.ShopifyConnector.Model.Publication.GetUnpublicationInputs(shopifySalesChannels, SalesChannels, OnlineStorePublishDate);

    /// <summary>
    /// Markets are matched to catalog titles ignoring case. A market whose catalog title is listed
    /// is published, and any other market with a catalog is unpublished. Markets without a catalog
    /// are left out of both lists, and listed names that match no catalog only add a warning.
    /// </summary>
    private void setMarkets(IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, ILogger<JaldeToClient> logger, 
        XElement field)
    {
        PublicationMarkets = [];
        var mMarkets = field.SplitTrimMultiString();
        foreach (var shopifyMarket in shopifyMarkets)
        {
            if (shopifyMarket.Catalog != null)
            {
                if (mMarkets.Any(p => p.Equals(shopifyMarket.Catalog.Title, StringComparison.InvariantCultureIgnoreCase)))
                    PublicationMarkets.Add(new PublicationInput { PublicationId = shopifyMarket.Id });
                else
                    UnPublicationMarkets.Add(new PublicationInput { PublicationId = shopifyMarket.Id });
            }                    
        }
                
        foreach (var market in mMarkets)
            if (!shopifyMarkets.Any(p => p.Catalog?.Title.Equals(market, StringComparison.InvariantCultureIgnoreCase) == true))
                WarningMessages.Add($"The Market {market} should be set at the Product {Title}, but the Market is not found in Shopify");
    }
    
    /// <summary>
    /// Copies shop ids onto this model so the following create or update can target existing
    /// objects. Metafields are matched by namespace and key ignoring case; no match resets the id
    /// to null.
    /// </summary>
    public void UpdateValuesFromShopify(IOperationResult<IGetProductResult>? shopifyProduct,
        IEnumerable<IGetProductVariants_Product_Variants_Nodes>? shopifyVariants, ILogger<ProductsService> logger)
    {
        // Update set Metafield ShopifyGId before we create the Variants 
        foreach (var metafield in Metafields)
            metafield.ShopifyGId = shopifyProduct?.Data?.Product?.Metafields.Nodes
                .FirstOrDefault(m => m.Namespace.Equals(metafield.Namespace, StringComparison.InvariantCultureIgnoreCase) && 
                                     m.Key.Equals(metafield.Key, StringComparison.InvariantCultureIgnoreCase))?.Id;

        var defaultVariant = Variants.FirstOrDefault();
        if (DefaultVariant && defaultVariant != null)
        {
            // For Variant Compare only update ShopifyId of the default Variant (the product may has Variants, but we update via Variants)
            defaultVariant.ShopifyGId = shopifyVariants?.FirstOrDefault()?.Id;
            Variants.Skip(1).Select(v => v.ShopifyId == null).ToList();
        }
        else
        {
            foreach (var variant in Variants)
            {
                // Variants are matched by global id ignoring case. A variant whose id is not found
                // loses its id, so it is created anew, with a warning if it had one.
                var variantNode = shopifyVariants?.FirstOrDefault(v => 
                    v.Id.Equals(variant.ShopifyGId, StringComparison.InvariantCultureIgnoreCase));
                if (variantNode == null)
                {
                    if (!string.IsNullOrEmpty(variant.ShopifyId))
                        logger.LogWarning($"The Variant '{variant.InventoryItem?.Sku}/{variant.Barcode}' has a SyncId" + 
                                          $" '{variant.ShopifyGId}', but the Id do not exist i Shopify. The variant will be created as a new variant");
                    variant.ShopifyId = null;
                }
                else
                    variant.UpdateValuesFromShopify(variantNode);
            }
        }

        // A product image gets the shop media id when a shop image's metafield value equals its
        // `ImageId` and that media did not fail. Images with no match keep their current id.
        if (Images?.Any() == true && shopifyProduct != null)
        {
            if (shopifyProduct.Data?.Product?.Media.Nodes?.Any() == true)
            {
                foreach (var ecImage in Images)
                {
                    var shopifyImage = shopifyProduct.Data.Product.Media.Nodes
                        .FirstOrDefault(i => i is IGetProduct_Product_Media_Nodes_MediaImage g
                                             && g.Metafields.Nodes.Any(m => m.Value == ecImage.ImageId));
                    if (shopifyImage is { Status: not MediaStatus.FAILED })
                        ecImage.ShopifyGId = shopifyImage.Id;
                }
            }
        }
    }

    /// <summary>
    /// Returns an empty list for a missing document. The list is filled eagerly, so an invalid
    /// product throws before any result is returned.
    /// </summary>
    public static IEnumerable<EcProduct> Parse(XDocument? ecXml, IEnumerable<EcCategory> categories,
        IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, IEcSettings ecSettings, ILogger<JaldeToClient> logger)
    {
        var products = new List<EcProduct>();
        if (ecXml == null) return products;

        var productNodes = ecXml.XPathSelectElements("/Response/Result/Channel/Products/Product");
        foreach (var product in productNodes)
            products.Add(new EcProduct(product, categories, shopifyMarkets, ecSettings, logger));

        return products;
    }

    /// <summary>
    /// Only non-null properties are set, so null fields leave the shop's value alone. Empty
    /// defaults from `setMappedFields`, such as "", are sent and overwrite it.
    /// </summary>
    public ProductInput ToShopifyModel(IGetProduct_Product? shopifyProduct = null)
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
                
        // The SEO object is created only if one of its parts is set, to avoid sending an empty SEO
        // input.
        if (SeoTitle != null || SeoDescription != null)
        {
            product.Seo = new SEOInput();
            if (SeoTitle != null)
                product.Seo.Title = SeoTitle;
            
            if (SeoDescription != null)
                product.Seo.Description = SeoDescription;
        }

        if (Status != null)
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
            product.Category = $"gid://shopify/TaxonomyCategory/{Category}";
        
        // Insert only the defined Collections and leave other (Not imported) Collections
        if (CollectionsToJoin.Any())
        {
            product.CollectionsToJoin = CollectionsToJoin;
            if (shopifyProduct?.Collections?.Edges?.Any() == true)
            {
                // Collections the product belongs to in the shop but that are not in the join list
                // are left. For example, join [A, B] with current [B, C] leaves C.
                var collectionsToLeave = shopifyProduct.Collections
                    .Edges
                    .Where(c => !CollectionsToJoin.Contains(c.Node.Id))
                    .Select(c => c.Node.Id)
                    .ToList();
                if (collectionsToLeave.Any())
                    product.CollectionsToLeave = collectionsToLeave;
            }
        }
        else if (shopifyProduct?.Collections?.Edges?.Any() == true) // We need to remove all collection
            product.CollectionsToLeave = shopifyProduct.Collections.Edges.Select(c => c.Node.Id).ToList();
        
        if (RequiresSellingPlan != null)
            product.RequiresSellingPlan = RequiresSellingPlan;

        // An existing product is addressed by id. A new product instead carries its options, built
        // from the variant dimensions.
        if (!string.IsNullOrEmpty(ShopifyId))
            product.Id = ShopifyGId;
        else
            product.ProductOptions = Variants.Any() ? VariantDimensions.ToShopifyCreateModel(null) : null;
        return product;
    }

    /// <summary>
    /// Adds every image with a URL to `Images`, if that list exists, and returns the first one
    /// named "Image" separately. Later images named "Image" are treated as ordinary images, and
    /// images without a URL are skipped.
    /// </summary>
    private EcMedia? addImages(IEnumerable<XElement>? images)
    {
        EcMedia? variantImage = null;
        if (images?.Any() == true)
        {
            var variantImageFound = false;

            foreach (var image in images)
            {
                var altText = image.Attribute("AltText")?.Value;
                var isVariantImage = image.Attribute("name")?.Value == "Image"; // "Image" is the Variant Image
                var url = image.Element("Url")?.Value;

                if (string.IsNullOrEmpty(url)) continue;
                if (isVariantImage && !variantImageFound)
                {
                    variantImageFound = true;
                    variantImage = new EcMedia(url, MediaContentType.IMAGE, altText);
                }
                else
                    Images?.Add(new EcMedia(url, MediaContentType.IMAGE, altText));
            }
        }
        
        return variantImage;
    }

    /// <summary>
    /// A file is kept only when it has a URL, an original file name and a mapping name. The culture
    /// is optional and may be null.
    /// </summary>
    private void addFiles(IEnumerable<XElement>? files)
    {
        if (files?.Any() == true)
        {
            foreach (var file in files)
            {
                var c = file.Attribute("culture")?.Value;
                var f = file.Attribute("name")?.Value;
                var u = file.Element("Url")?.Value;
                var o = file.Element("OriginalFileName")?.Value;
                if (!string.IsNullOrEmpty(u) && !string.IsNullOrEmpty(o) && !string.IsNullOrEmpty(f))
                    Files.Add(new EcFile(u, o, f, c));
            }
        }
    }
    
}
