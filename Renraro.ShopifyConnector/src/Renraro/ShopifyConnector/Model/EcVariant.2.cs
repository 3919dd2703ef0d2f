/*
 * Turns one product variant into the inputs that Shopify's variant mutations take, either from
 * values already known or from an XML Variant element. The XML constructor makes two passes over
 * the fields. The first reads default-culture values, and the second adds other-culture values
 * only as metafield translations. It then settles markets, the inventory item, option values,
 * image order and files. Parse builds every variant of a product and gives each one a position.
 * UpdateValuesFromShopify attaches the existing shop variant and its metafield ids before
 * ToShopifyUpdateModel, ToShopifyCreateModel or ToShopifyReorderModel build the inputs. Quantity
 * fields resolve only against locations whose shop ids EcSettings.UpdateValuesFromShopify has
 * already filled.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.Utils;

namespace Renraro.ShopifyConnector.Model;

public class EcVariant
{
    /// <summary>
    /// Key prefixes for quantity fields; the text after the prefix and one separator is a location
    /// label from the RefLoc settings. The update prefix does not start with the create prefix
    /// ('quantityU' against 'quantity_'), so each key takes only one branch.
    /// </summary>
    public const string CreateQuantityRefLoc = "quantity_refloc";
    public const string UpdateQuantityRefLoc = "quantityUpdate_refloc";

    /// <summary>
    /// Set only by UpdateValuesFromShopify; null before then or when the shop has no matching
    /// variant.
    /// </summary>
    public IGetProductVariants_Product_Variants_Nodes? ShopifyVariant { get; set; }
    
    public int? Id { get; }

    public DateTimeOffset? ShopifyModifiedDate { get; set; }

    public string? ShopifyId { get; set; }

    public string? ShopifyGId
    {
        get => ShopifyId != null ? $"gid://shopify/ProductVariant/{ShopifyId}" : null;
        set => ShopifyId = value?.Split('/').LastOrDefault();
    }

    public string? Barcode { get; }
    public decimal? CompareAtPrice { get; }
    /// <summary>
    /// Filled from the country code separately from InventoryItem; setInventoryItem and
    /// toShopifyModel do not read it.
    /// </summary>
    public InventoryItemInput? CountryCodeOfOrigin { get; }

    public InventoryItemInput? InventoryItem { get; }
    public ProductVariantInventoryPolicy? InventoryPolicy { get; }
    public int? Position { get; set; }
    public decimal? Price { get; }
    public string? TaxCode { get; }
    public bool? Taxable { get; }
    /// <summary>
    /// The XML constructor leaves this null until a markets field runs setMarkets, and after its
    /// field loop it uses that null to choose a default.
    /// </summary>
    public List<PublicationInput>? PublicationMarkets { get; set; } 
    public List<EcVariantOptionValue> VariantOptionValues { get; } = new();
    public List<EcMedia> Images { get; set; } = new();
    public List<EcFile> Files { get; } = new();
    public List<InventoryLevelInput> CreateInventoryQuantities { get; } = new();
    public List<InventorySetQuantitiesInput> UpdateInventoryQuantities { get; } = new();
    public List<PriceForMarket> PricesForMarket { get; } = new();
    public List<EcMetafield> Metafields { get; set; } = new();
    /// <summary>
    /// Starts as false; the value constructor replaces it with its argument, which may be null.
    /// </summary>
    public bool? RequiresComponents { get; } = false;
    public List<PublicationInput> UnPublicationMarkets { get; set; } = new();
    public List<string> WarningMessages { get; } = new();
    public List<string> ErrorMessages { get; } = new();

    /// <summary>
    /// Builds a variant from values already known. The inventory lists and market prices are the
    /// caller's own list instances, so later changes on either side show in both. An unknown
    /// country code, parsed ignoring case, adds a warning rather than throwing, and a null one sets
    /// nothing.
    /// </summary>
    public EcVariant(DateTimeOffset? shopifyModifiedDate, string? barcode, decimal? compareAtPrice, ProductVariantInventoryPolicy? inventoryPolicy, List<InventoryLevelInput> inventoryCreateQuantities, List<InventorySetQuantitiesInput> inventoryUpdateQuantities, int? position, decimal? price, List<PriceForMarket> pricesForMarket, bool? requiresComponents, string? sku, string? taxCode, bool? taxable, bool? requiresShipping, bool? tracked, string? harmonizedSystemCode, string? countryCodeOfOrigin, double? weight, decimal? cost, WeightUnit? weightunit)
    {
        ShopifyModifiedDate = shopifyModifiedDate;
        Barcode = barcode;
        CompareAtPrice = compareAtPrice;
        InventoryItem = setInventoryItem(requiresShipping, tracked, harmonizedSystemCode, weight, cost, weightunit, sku);
        InventoryPolicy = inventoryPolicy;
        CreateInventoryQuantities = inventoryCreateQuantities;
        UpdateInventoryQuantities = inventoryUpdateQuantities;
        Position = position;
        Price = price;
        PricesForMarket = pricesForMarket;
        RequiresComponents = requiresComponents;
        TaxCode = taxCode;
        Taxable = taxable;
        PublicationMarkets = new List<PublicationInput>();
        
        if (countryCodeOfOrigin != null)
        {
            if (System.Enum.TryParse(countryCodeOfOrigin, true, out CountryCode countryCode))
            {
                CountryCodeOfOrigin = new InventoryItemInput
                {
                    CountryCodeOfOrigin = countryCode
                };
            }
            else
            {
                WarningMessages.Add($"The CountryCode {countryCodeOfOrigin} is not valid as a CountryCode ISO 3166-1 alpha-2");
            }
        }

    }


    /// <summary>
    /// Reads one Variant element and throws InvalidDataException when the id attribute is missing
    /// or not an int. The ItemId metafield built from that id is the first entry in Metafields.
    /// Fields whose culture is empty or equal to the default culture name (an ordinal comparison)
    /// set values in the first pass. Other cultures are read afterwards only as metafield
    /// translations.
    /// </summary>
    public EcVariant(XElement variant, IEnumerable<EcVariantDimension> variantDimensions,
        IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, IEcSettings settings,
        ILogger<JaldeToClient> logger)
    {
        // Inventory values are gathered in these locals and turned into InventoryItem once after
        // the loop, so field order does not matter for them.
        bool? requiresShipping = null;
        bool? tracked = null;
        string? harmonizedSystemCode = null;
        double? weight = null;
        decimal? cost = null;
        string? sku = null;
        WeightUnit? weightunit = null;
        EcMedia? additionalImage = null;
        
        if (!int.TryParse(variant.Attribute("id")?.Value, out var renraroId))
        {
            throw new InvalidDataException("The VariantId is missing");
        }

        Id = renraroId;
        Metafields.Add(new EcMetafield("ItemId", "number_integer", $"{Id}"));


        var variantFileds = variant?.XPathSelectElements("Fields/Field");

        var images = variant?.XPathSelectElements("Images/Image");
        // Runs before the fields: non-main Images/Image entries are appended to Images now, while
        // the main one is returned and inserted at the front at the end.
        var imageMedia = addImage(images);

        // add Product.VariantFields
        if (variantFileds != null)
        {
            foreach (var field in variantFileds)
            {
                // Only an ignore attribute equal to 'true', ignoring case, skips the field; any
                // other value keeps it.
                var ignore = field.Attribute("ignore")?.Value;
                if (ignore is not null && ignore.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                var key = field.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(key))
                {
                    // missing field name: <Field culture=",,," type="IMAGE" value="" value2="" modified="2025-03-25T19:50:59" in Variant Id=89948164
                    continue;
                }

                var culture = field.Attribute("culture")?.Value;
                if (string.IsNullOrEmpty(culture) || culture.Equals(settings.DefaultCulture.Name))
                {
                    // For scalar names, a later field with the same name overwrites the earlier
                    // value, so the last one wins.
                    switch (key.ToLower())
                    {
                        case "syncid":
                            this.ShopifyId = EcApiParser.ToString(field);
                            break;
                        case "syncdate":
                            this.ShopifyModifiedDate = field.ToDateTimeUtc();
                            break;
                        case "barcode":
                            this.Barcode = EcApiParser.ToString(field);
                            break;
                        case "compareatprice":
                            this.CompareAtPrice = field.ToDecimal();
                            break;
                        case "countrycodeoforigin":
                            if (field.ToEnum<CountryCode>() is { } countryCode)
                            {
                                CountryCodeOfOrigin = new InventoryItemInput
                                {
                                    CountryCodeOfOrigin = countryCode,
                                };
                            }
                            else
                            {
                                WarningMessages.Add($"The CountryCode {EcApiParser.ToString(field)} is not valid as a CountryCode ISO 3166-1 alpha-2");
                            }

                            break;
                        case "image":
                            additionalImage = new EcMedia(EcApiParser.ToString(field)!, MediaContentType.Image);
                            break;
                        case "images":
                            // These are appended after the non-main images that addImage already
                            // added.
                            Images.AddRange(field.Multi(EcApiParser.ToString).Select(m => new EcMedia(m, MediaContentType.Image)));
                            break;
                        case "markets":
                            // Passes the sku read so far, which is used only in the warning text.
                            setMarkets(shopifyMarkets, sku, field);
                            break;
                        case "inventorypolicy":
                            InventoryPolicy = field.ToEnum<ProductVariantInventoryPolicy>();
                            break;
                        case "cost":
                            cost = field.ToDecimal();
                            break;
                        case "harmonizedsystemcode":
                            harmonizedSystemCode = EcApiParser.ToString(field);
                            break;
                        case "requiresshipping":
                            requiresShipping = field.ToBool();
                            break;
                        case "tracked":
                            tracked = field.ToBool();
                            break;
                        case "weight":
                            weight = field.ToDouble();
                            break;
                        case "weightunit":
                            weightunit = field.ToEnum<WeightUnit>();
                            break;
                        // only Variant
                        case "position":
                            Position = field.ToInt();
                            break;
                        case "price":
                            Price = field.ToDecimal();
                            break;
                        case "requirescomponents":
                            RequiresComponents = field.ToBool();
                            break;
                        case "sku":
                            // The sku is kept only in InventoryItem.Sku, which is why the error
                            // texts below read it from there.
                            sku = EcApiParser.ToString(field);
                            break;
                        case "taxcode":
                            TaxCode = EcApiParser.ToString(field);
                            break;
                        case "taxable":
                            Taxable = field.ToBool();
                            break;
                        // extended
                        default:

                            // 'Price_EU' with the value 19.90 adds a PriceForMarket for 'EU'. A
                            // price that does not parse, or a blank name after the prefix, adds
                            // nothing.
                            if (key.StartsWith("Price_", StringComparison.InvariantCultureIgnoreCase))
                            {
                                var price = field.ToDecimal();
                                var shopifyName = key.Substring(6); //6 -> "Price_".Length

                                if (price.HasValue && !string.IsNullOrWhiteSpace(shopifyName))
                                {
                                    PricesForMarket.Add(new PriceForMarket(shopifyName, price.Value));
                                }
                            }
                            else if (key.StartsWith($"Metafield|", StringComparison.InvariantCultureIgnoreCase))
                            {
                                var metafield = EcMetafield.ParseMetafield(key, field, settings, logger, ErrorMessages);
                                if (metafield.Type is "file_reference" or "list.file_reference"
                                    or "file_reference_image" or "list.file_reference_image")
                                {
                                    var value = field.Multi(EcApiParser.ToString);

                                    // If any value already is a shop gid, the whole metafield is
                                    // kept as it is. Otherwise each value becomes an EcFile to
                                    // upload and the metafield itself is not added.
                                    if (value.Any(f => f.StartsWith("gid://shopify/")))
                                    {
                                        Metafields.Add(metafield);
                                    }
                                    else
                                    {
                                        foreach (var fileUrl in value)
                                        {
                                            var originalFileName = Uri.TryCreate(fileUrl, UriKind.Absolute, out var fileUri) ? fileUri.Segments.LastOrDefault() : null;
                                            if (!string.IsNullOrEmpty(fileUrl) && !string.IsNullOrEmpty(originalFileName) && !string.IsNullOrEmpty(key))
                                            {
                                                Files.Add(new(fileUrl, originalFileName, key, culture));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Metafields.Add(metafield);
                                }
                            }
                            else if (key.StartsWith(CreateQuantityRefLoc,
                                         StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Null when the label has no resolved location; the error is
                                // logged inside and nothing is added.
                                var i = GetCreateQuantity(settings, logger, field, key);
                                
                                if (i != null)
                                {
                                    CreateInventoryQuantities.Add(i);
                                }
                                
                            }
                            else if (key.StartsWith(UpdateQuantityRefLoc,
                                         StringComparison.InvariantCultureIgnoreCase))
                            {
                                var i = GetUpdateQuantity(settings, logger, field, key);
                                
                                if (i != null)
                                {
                                    UpdateInventoryQuantities.Add(i);
                                }
                            }
                            else
                            {
                                WarningMessages.Add($"The Variant mapping '{key}' is not allow and ignored");
                            }

                            break;
                    }
                }
            }

            // Second pass over the same fields, for translations only. It depends on Metafields
            // being complete after the first pass.
            foreach (var field in variantFileds)
            {

                var  ignore = field.Attribute("ignore")?.Value;
                if (ignore is not null && ignore.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                var key = field.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(key))
                {
                    // missing field name: <Field culture=",,," type="IMAGE" value="" value2="" modified="2025-03-25T19:50:59" in Variant Id=89948164
                    continue;
                }

                var culture = field.Attribute("culture")?.Value;
                if (string.IsNullOrEmpty(culture))
                {
                    continue;
                }

                if (string.IsNullOrEmpty(culture) || culture.Equals(settings.DefaultCulture.Name))
                {
                    continue;
                }

                // Names that are neither listed here nor Metafield| keys fall through and are
                // dropped without a warning.
                switch (key.ToLower())
                {
                    case "syncid":
                    case "images":
                    case "weight":
                    case "syncdate":
                    case "position":
                    case "barcode":
                    case "taxcode":
                    case "markets":
                    case "tracked":
                    case "taxable":
                    case "compareatprice":
                    case "countrycodeoforigin":
                    case "image":
                    case "price":
                    case "inventorypolicy":
                    case "cost":
                    case "harmonizedsystemcode":
                    case "requiresshipping":
                    case "weightunit":
                    case "requirescomponents":
                    case "sku":
                        continue; // no need pars translation, where mapping to Shopify feild
                }


                if (key.StartsWith($"Metafield|", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Matches the full key ordinally, so the translation key must equal the
                    // default-language key exactly, including case. A file-type metafield whose
                    // values became Files is not in Metafields, so its translations take the
                    // warning path.
                    var parentMetafield = Metafields.FirstOrDefault(m => m.Metafield.Equals(key));
                    if (parentMetafield is not null)
                    {
                        var translation = EcTranslation.ParseAsMetafield(key, culture, parentMetafield, field, settings,
                            logger, ErrorMessages);
                        if (translation is not null)
                        {
                            parentMetafield.Translations.Add(translation);
                        }
                    }
                    else
                    {
                        WarningMessages.Add(
                            $"The Metafield mapping '{key}' has a translation but no value on the default language and ignored");
                    }
                }
            }
        }

        // Still null only when no markets field ran setMarkets. If Markets is mapped for variants
        // (the set ignores case) but this variant has no value, it is unpublished from every
        // market. Otherwise it is published to every market.
        if (PublicationMarkets == null)
        {
            if (settings.VariantFieldMapped.Contains("Markets"))
            {
                UnPublicationMarkets = shopifyMarkets.Select(p => new PublicationInput
                    {
                        PublicationId = p.Id,
                    }).ToList();
                PublicationMarkets = new List<PublicationInput>();

            }
            else
            {
                PublicationMarkets = shopifyMarkets.Select(p => new PublicationInput
                {
                    PublicationId = p.Id,
                }).ToList();
                UnPublicationMarkets = new List<PublicationInput>();
            }
        }

        // Always assigns a new object, so InventoryItem is never null after either constructor.
        InventoryItem = setInventoryItem(requiresShipping, tracked, harmonizedSystemCode, weight, cost, weightunit,
            sku);


        // Add the VariantDimension
        var variantInstances = variant?.XPathSelectElements("VariantInstances/VariantInstance");
        if (variantInstances != null)
        {
            foreach (var variantInstance in variantInstances)
            {
                // A null result means the instance's dimension could not be resolved; it is logged
                // and skipped, so the variant ends up with fewer option values.
                var optionValue = EcVariantOptionValue.Parse(variantInstance, variantDimensions, settings);
                if (optionValue == null)
                {
                    logger.LogError(
                        $"The Variant '{sku}' can not find the 'DimensionName' in the mapping");
                    continue;
                }

                VariantOptionValues.Add(optionValue);
            }
        }

        // The inserts run in this order so the list starts with the main image, then the 'image'
        // field: with main M, field image F and others O1, O2, Images becomes M, F, O1, O2.
        if (additionalImage != null)
        {
            Images.Insert(0, additionalImage);
        }

        if (imageMedia != null)
        {
            Images.Insert(0, imageMedia);
        }

        // get files
        var attachments = variant?.XPathSelectElements("Attachments/Attachment");

        addFiles(attachments);
    }

    /// <summary>
    /// Takes the text after the prefix and one separator as the label: 'quantity_refloc_Main' gives
    /// 'Main', matched ignoring case against the RefLoc labels. A label whose location has no shop
    /// id logs an error and returns null. A field that ToInt turns into null gives quantity 0.
    /// </summary>
    public static InventoryLevelInput? GetCreateQuantity(IEcSettings settings, ILogger<JaldeToClient> logger, XElement field, string variantKey)
    {
        InventoryLevelInput? res = null;

        var label = variantKey.Substring(CreateQuantityRefLoc.Length + 1);
        var id = settings.Locations.FirstOrDefault(l => l.Label.Equals(label, StringComparison.InvariantCultureIgnoreCase))?.ShopifyGId;
        if (String.IsNullOrEmpty(id))
        {
            logger.LogError(
                $"The location for the quantity key '{variantKey}' is not setup in the Settings as a {"RefLoc_"+label}");

        }
        else
        {
            res = new InventoryLevelInput()
            {
                LocationId = id,
                AvailableQuantity = field.ToInt() ?? 0,
            };
        }
        
        return res;
    }    
     /// <summary>
     /// Uses the same label lookup as GetCreateQuantity, where 'quantityUpdate_refloc_Main' gives
     /// 'Main'. The result sets the available quantity at that one location to the field value, or
     /// 0 when the value does not convert.
     /// </summary>
     public static InventorySetQuantitiesInput? GetUpdateQuantity(IEcSettings settings, ILogger<JaldeToClient> logger, XElement field, string variantKey)
    {
        InventorySetQuantitiesInput? res = null;
        var label = variantKey.Substring(UpdateQuantityRefLoc.Length + 1);
        var id = settings.Locations.FirstOrDefault(l => l.Label.Equals(label, StringComparison.InvariantCultureIgnoreCase))?.ShopifyGId;
        if (String.IsNullOrEmpty(id))
        {
            logger.LogError(
                $"The location for the quantity key '{variantKey}' is not setup in the Settings as a {"RefLoc_"+label}");

        }
        else
        {
            res = new InventorySetQuantitiesInput()
            {
                // see https://shopify.dev/docs/api/admin-graphql/latest/enums/InventoryQuantityName
                Name = "available",
                Reason = "correction",
                Quantities =
                [
                    new InventoryQuantityInput()
                    {
                        LocationId = id,
                        Quantity = field.ToInt() ?? 0,
                    }
                ],
            };
        }
        return res;
    }   

    /// <summary>
    /// Replaces PublicationMarkets but appends to UnPublicationMarkets. A shop publication whose
    /// catalog title is listed (ignoring case) is published, and one with any other catalog is
    /// unpublished. Publications without a catalog go into neither list. A listed name that matches
    /// no catalog only adds a warning.
    /// </summary>
    private void setMarkets(IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, string? sku, XElement field)
    {
        PublicationMarkets = new List<PublicationInput>();

        var expectedMarkets = field.SplitTrimMultiString();

        foreach (var shopifyMarket in shopifyMarkets)
        {
            if (shopifyMarket.Catalog != null)
            {
                if (expectedMarkets.Any(p =>
                        p.Equals(shopifyMarket.Catalog.Title, StringComparison.InvariantCultureIgnoreCase)))
                {
                    PublicationMarkets.Add(new PublicationInput
                    {
                        PublicationId = shopifyMarket.Id,
                    });
                }
                else
                {
                    UnPublicationMarkets.Add(new PublicationInput
                    {
                        PublicationId = shopifyMarket.Id,
                    });
                }
            }
        }

        foreach (var market in expectedMarkets)
        {
            if (!shopifyMarkets.Any(p =>
                    p.Catalog?.Title.Equals(market, StringComparison.InvariantCultureIgnoreCase) ?? false))
            {
                WarningMessages.Add(
                    $"The Market {market} should be set at the Varaint {sku}, but the Market is not found in Shopify");
            }
        }
    }

    /// <summary>
    /// Sets only the values that were given, so a null argument leaves that part of the input
    /// unset. A weight without a unit uses kilograms, so weight 2.5 with no unit gives 2.5 kg. A
    /// unit without a weight is dropped.
    /// </summary>
    private InventoryItemInput setInventoryItem(bool? requiresShipping, bool? tracked, string? harmonizedSystemCode,
        double? weight, decimal? cost, WeightUnit? weightunit, string? sku)
    {
        var item = new InventoryItemInput();

        // see https://shopify.dev/docs/api/shopify-app-remix/v2025-04/enums/MeasurementWeightUnit
        if (weight != null)
        {
            item.Measurement = new InventoryItemMeasurementInput
            {
                Weight = new WeightInput
                {
                    Value = weight.Value,
                    Unit = weightunit ?? WeightUnit.Kilograms
                }
            };
        }

        if (tracked != null)
        {
            item.Tracked = tracked;
        }

        // see https://shopify.dev/docs/api/admin-graphql/latest/enums/CountryCode
        // Not Supported item.CountryCodeOfOrigin

        if (cost != null)
        {
            item.Cost = cost;
        }

        if (harmonizedSystemCode != null)
        {
            item.HarmonizedSystemCode = harmonizedSystemCode;
        }

        if (requiresShipping != null)
        {
            item.RequiresShipping = requiresShipping;
        }

        if (sku != null)
        {
            item.Sku = sku;
        }

        return item;
    }




    /// <summary>
    /// A null or empty sequence yields an empty list. An exception from any one variant, such as a
    /// missing id, stops the whole parse.
    /// </summary>
    public static IList<EcVariant> Parse(IEnumerable<EcVariantDimension> variantDimensions, IEnumerable<XElement>? variants, IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, IEcSettings ecSettings,
        ILogger<JaldeToClient> logger)
    {
        var res = new List<EcVariant>();

        if (variants != null && variants.Any())
        {
            foreach (var variant in variants)
            {
                res.Add(new EcVariant(variant, variantDimensions, shopifyMarkets, ecSettings, logger));
            }
        }

        return updateVariantPosition(res, ecSettings);
    }

    private static IList<EcVariant> updateVariantPosition(IList<EcVariant> variants, IEcSettings ecSettings)
    {
        // Positions below 1 count as unset; ToList forces the lazy Select so the assignments
        // actually run.
        _ = variants.Where(v => v.Position < 1).Select(v => v.Position = null).ToList();
        // Both queries are deferred and are evaluated again each time they are read. Once the loop
        // below has numbered every unset variant, conflict.ToList returns all variants ordered by
        // position, and nullValues is empty. Example: A=0, B=3, C unset, D=2 gives A=4, C=5 and
        // the result D, B, A, C.
        var conflict = variants.Where(v => v.Position != null).OrderBy(v => v.Position);

        var nullValues = variants.Where(v => v.Position == null);
        // Unset variants continue after the highest set position, or start at 1 when none is set.
        // Duplicate positions are kept as they are.
        var nextPositionValue = conflict.Any(v => v.Position != null) ? conflict.Max(v => v.Position!.Value) + 1 : 1;
        foreach (var noSet in nullValues)
        {
            noSet.Position = nextPositionValue++;
        }

        var res = conflict.ToList();
        res.AddRange(nullValues);

        // check and update for ImageSync ImageSyncTypeEnum.CreateIfDuplicate
        foreach (var variant in res)
        {
            foreach (var image in variant.Images)
            {
                // With CreateIfDuplicate, each image id gets its variant position appended and its
                // ImageSourceUrl metafield is replaced with the new id: 'img1' on position 2
                // becomes 'img1_Position_2'. The same image on two variants therefore gets two
                // ids.
                if (ecSettings.ImageSyncType.HasFlag(ImageSyncTypeEnum.CreateIfDuplicate))
                {
                    image.ImageId = $"{image.ImageId}_Position_{variant.Position}";
                    image.Metafields.RemoveAll(m => m.Key.Equals("ImageSourceUrl", StringComparison.InvariantCultureIgnoreCase));
                    image.Metafields.Add(new EcMetafield("ImageSourceUrl", "single_line_text_field", image.ImageId));
                }
            }
        }
        return res;
    }

    /// <summary>
    /// Run this before building the update model so metafields carry their shop ids. Each metafield
    /// gets the id of the node with the same namespace and key, ignoring case, or null when there
    /// is none, replacing any earlier id. A null variant clears ShopifyVariant but leaves the ids
    /// untouched.
    /// </summary>
    public void UpdateValuesFromShopify(IGetProductVariants_Product_Variants_Nodes? shopifyVariant)
    {
        ShopifyVariant = shopifyVariant;
        
        if (shopifyVariant is not null)
        {
            // update the metafield id
            foreach (var metafield in Metafields)
            {
                metafield.ShopifyGId = shopifyVariant.Metafields.Nodes.FirstOrDefault(m => m.Namespace.Equals(metafield.Namespace, StringComparison.InvariantCultureIgnoreCase) && m.Key.Equals(metafield.Key, StringComparison.InvariantCultureIgnoreCase))?.Id;
            }
        }
    }

    /// <summary>
    /// Price is always included. If ShopifyGId is already set, the Id is sent and the create-only
    /// inventory quantities are left out.
    /// </summary>
    public ProductVariantsBulkInput ToShopifyCreateModel()
    {
        return toShopifyModel(true);
    }

    /// <summary>
    /// Throws when the shop id is unknown. Price is left out when SyncType has OnlySetPricesOnAdd,
    /// so prices are then set only on creation.
    /// </summary>
    public ProductVariantsBulkInput ToShopifyUpdateModel(IEcSettings settings)
    {
        if (string.IsNullOrEmpty(ShopifyGId))
        {
            throw new Exception(
                $"The varaint {this.InventoryItem.Sku}/{this.Barcode} has no ShopifyId. The varint is not updated");
        }

        var addPriceAndPosition = !settings.SyncType.HasFlag(SyncTypeEnum.OnlySetPricesOnAdd);

        return toShopifyModel(addPriceAndPosition);
    }

    /// <summary>
    /// Needs both the shop id and a position. After Parse every variant has a position, so there
    /// only a missing id throws.
    /// </summary>
    public ProductVariantPositionInput ToShopifyReorderModel()
    {
        if (string.IsNullOrEmpty(ShopifyGId))
        {
            throw new Exception($"The varaint {this.InventoryItem.Sku}/{this.Barcode} has no ShopifyId. The varint is not updated");
        }        
        
        if (!Position.HasValue)
        {
            throw new Exception($"The varaint {this.InventoryItem.Sku}/{this.Barcode} has no Potion. The varint potion is not updated");
        }

        return new ProductVariantPositionInput()
        {
            Id = ShopifyGId,
            Position = Position.Value,
        };
    }

    /// <summary>
    /// Copies only values that are set, so anything unset stays absent from the input. Decimals are
    /// formatted with the invariant culture, so 12.5 becomes '12.5' whatever the thread culture.
    /// </summary>
    private ProductVariantsBulkInput toShopifyModel(bool addPrice)
    {
        var dto = new ProductVariantsBulkInput();

        if (Barcode != null)
        {
            dto.Barcode = Barcode;
        }

        if (VariantOptionValues.Any())
        {
            dto.OptionValues = VariantOptionValues.Select(x => new VariantOptionValueInput()
                {
                    Name = x.Value, OptionName = x.VariantDimension.Caption,
                })
                .ToList();
        }

        if (TaxCode != null)
        {
            dto.TaxCode = TaxCode;
        }

        if (Taxable.HasValue)
        {
            dto.Taxable = Taxable;
        }

        // With a shop id the input targets an existing variant. Initial inventory quantities are
        // sent only when there is no id.
        if (!string.IsNullOrEmpty(ShopifyGId))
        {
            dto.Id = ShopifyGId;
        }        
        else if (CreateInventoryQuantities.Count > 0)
        {
            // only on add
            dto.InventoryQuantities = CreateInventoryQuantities;
        }
        
        if (this.InventoryPolicy is not null)
        {
            dto.InventoryPolicy = InventoryPolicy;
        }

        if (InventoryItem is not null)
        {
            dto.InventoryItem = InventoryItem;
        }

        if (CompareAtPrice.HasValue)
        {
            dto.CompareAtPrice = CompareAtPrice.HasValue
                ? CompareAtPrice.Value.ToString(CultureInfo.InvariantCulture)
                : null;
        }

        if (Price.HasValue && addPrice)
        {
            dto.Price = Price.HasValue
                ? Price.Value.ToString(CultureInfo.InvariantCulture)
                : null;
        }

        if (Images.Any())
        {
            // The first image, which is the main one when present, becomes the variant's media
            // through its shop id.
            dto.MediaId = Images.First().ShopifyGId;
        }


        return dto;
    }


    /// <summary>
    /// Only an image whose name is exactly 'Image' (case-sensitive) counts as main, and only the
    /// first such one with a URL is returned. The others are appended to Images, and entries
    /// without a URL are dropped.
    /// </summary>
    private EcMedia? addImage(IEnumerable<XElement>? images)
    {
        EcMedia? res = null;
        if (images != null && images.Any())
        {
            bool isMainSet = false;
            foreach (var img in images)
            {
                var alt = img.Attribute("AltText")?.Value;
                var isMain = img.Attribute("name")?.Value == "Image";
                var url = img.Element("Url")?.Value;

                if (!string.IsNullOrEmpty(url))
                {
                    if (isMain && !isMainSet)
                    {
                        isMainSet = true;
                        res = new EcMedia(url, MediaContentType.Image, alt);
                    }
                    else
                    {
                        this.Images.Add(new(url, MediaContentType.Image, alt));
                    }
                }
            }
        }

        return res;
    }

    /// <summary>
    /// Each Attachment needs a name attribute, a Url and an OriginalFileName. The culture attribute
    /// is optional and is passed on as read, possibly null.
    /// </summary>
    private void addFiles(IEnumerable<XElement>? files)
    {
        if (files != null && files.Any())
        {


            foreach (var file in files)
            {
                var key = file.Attribute("name")?.Value;
                var url = file.Element("Url")?.Value;
                var orgFileName = file.Element("OriginalFileName")?.Value;
                var culture = file.Attribute("culture")?.Value;

                if (!string.IsNullOrEmpty(url) && !string.IsNullOrEmpty(orgFileName) &&
                    !string.IsNullOrEmpty(key))
                {
                    Files.Add(new(url, orgFileName, key, culture));
                }
            }
        }
    }
}
