/*
 * Builds a read-only view of a sync channel's settings from an XML response, then checks it and
 * fills in data that only the shop can supply. The constructor makes one pass over the Setting
 * elements. That pass collects stock locations, sync flags, sort order and time zone, and
 * remembers the time-zone and default-language values for checks made after the loop. It then
 * reads the Languages and Mappings sections to derive cultures, mapped field sets, market prices
 * and metafield definitions, and finally throws if required mappings are missing.
 * UpdateValuesFromShopify is called later with shop data to resolve location ids and compare
 * languages with those configured.
 */
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.XPath;
using TimeZoneConverter;

namespace Renraro.ShopifyConnector.Model;

/// <summary>
/// Every property is set only in the constructor, apart from location ids and LocalizeLanguages,
/// which UpdateValuesFromShopify fills afterwards.
/// </summary>
public class EcSettings : IEcSettings
{
    /// <summary>
    /// Used only by UpdateValuesFromShopify; the constructor logs through its own parameter
    /// instead.
    /// </summary>
    private readonly ILogger<JaldeToClient> _logger;
    /// <summary>
    /// Culture ids of every configured language except the default one, filled in the constructor
    /// and compared with the shop's locales in UpdateValuesFromShopify.
    /// </summary>
    private readonly List<string> ecLocalizeLanguages = new();
    public CultureInfo DefaultCulture { get; }
    /// <summary>
    /// Used when no SyncType setting exists; a SyncType setting replaces it entirely rather than
    /// adding flags to it.
    /// </summary>
    public SyncTypeEnum SyncType { get; } = SyncTypeEnum.Add | SyncTypeEnum.Update | SyncTypeEnum.Deactivate;
    public SyncTypeEnum MetafieldDefinitionSyncType { get; } = SyncTypeEnum.Add | SyncTypeEnum.Update;
    public ImageSyncTypeEnum ImageSyncType { get; } = ImageSyncTypeEnum.SkipIfDuplicate;
    public VariantSortOrderEnum VariantSortOrder { get; }
    public SyncTypeEnum CategorySyncType { get; } = SyncTypeEnum.Add | SyncTypeEnum.Update | SyncTypeEnum.Deactivate;
    public bool HasFileMapping { get; }
    public bool HasCategoryMapping { get; }
    public bool HasCategorySyncCollection { get; }
    public bool UpdateCategorySyncMsg { get; }
    public bool UpdateProductSyncMsg { get; }
    public bool CategorySyncMsgAsString { get; }
    public bool ProductSyncMsgAsString { get; }
    /// <summary>
    /// Stays true when the setting is absent or does not parse as a boolean.
    /// </summary>
    public bool ShopifyBulkUpdateMetaFields { get; } = true;
    public bool AddGuidToFileName { get; }
    public List<EcMetafieldDefinition> MetafieldDefinitions { get; } = new();

    /// <summary>
    /// Evaluated on each read over MetafieldDefinitions, so it reflects the parsed definitions plus
    /// the system ones added in the constructor.
    /// </summary>
    public bool HasCollectionReferenceMetafields =>
        MetafieldDefinitions.Any(m => m.OwnerType == MetafieldOwnerType.Collection
                                      && (m.Type == "collection_reference" || m.Type == "list.collection_reference"));

    public bool HasProductReferenceMetafields =>
        MetafieldDefinitions.Any(m => m.OwnerType == MetafieldOwnerType.Product
                                      && (m.Type == "product_reference" || m.Type == "list.product_reference"));

    public List<string> LocalizeLanguages { get; } = new();
    public List<string> MarketPrices { get; } = new();
    /// <summary>
    /// These sets ignore case, so mapping targets that differ only in case count once and lookups
    /// match regardless of case.
    /// </summary>
    public HashSet<string> CategoryFieldMapped { get; } = new(StringComparer.InvariantCultureIgnoreCase);
    public HashSet<string> ProductFieldMapped { get; } = new(StringComparer.InvariantCultureIgnoreCase);
    public HashSet<string> VariantFieldMapped { get; } = new(StringComparer.InvariantCultureIgnoreCase);
    public bool HasVariantMapping { get; }
    /// <summary>
    /// Falls back to UTC when no ShopifyTimeZone setting exists or when its value cannot be
    /// resolved.
    /// </summary>
    public TimeZoneInfo ShopifyTimeZone { get; } = TZConvert.GetTimeZoneInfo("UTC");
    /// <summary>
    /// One entry per setting whose name starts with the RefLoc prefix and has a non-empty value;
    /// ShopifyGId is filled in later by UpdateValuesFromShopify.
    /// </summary>
    public List<EcQuantityLocation> Locations { get; } = new();

    /// <summary>
    /// Throws a plain Exception when TimeZone is missing or not UTC, when ShopifyDefaultLanguage is
    /// missing, or when a required mapping is absent. An unknown ECommerceCultureId for the default
    /// language makes the CultureInfo constructor throw.
    /// </summary>
    public EcSettings(XDocument settings, ILogger<JaldeToClient>? logger)
    {
        _logger = logger;
        string? timeZone = null;
        string? defaultLanguage = null;
        // Settings are applied in document order, so a repeated setting takes its last value; the
        // list settings reset to NoSync each time before parsing.
        foreach (var setting in settings.XPathSelectElements("/Response/Result/Channel/Settings/Setting"))
        {
            var nameElement = setting.Element("Name")?.Value;

            var locationPrefix = $"{ShopifySettingsEnum.RefLoc}";
            // The prefix test is an ordinal, case-sensitive comparison, unlike the
            // case-insensitive enum parse used for every other setting name. A null name skips
            // this branch and then fails the enum parse.
            if (nameElement?.Length > locationPrefix.Length
                && nameElement[..locationPrefix.Length].Equals($"{ShopifySettingsEnum.RefLoc}"))
            {
                // Skips the prefix plus one separator character: "RefLoc_Main" gives the modifier
                // "Main", while "RefLocX" gives an empty modifier and the setting is dropped.
                var modifier = nameElement[(locationPrefix.Length + 1)..];
                var value = setting.Element("Value")?.Value;
                if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(modifier))
                {
                    continue;
                }

                Locations.Add(new EcQuantityLocation(modifier, value));
                continue;
            }

            // Names that are not members of ShopifySettingsEnum are ignored without a warning.
            if (!Enum.TryParse<ShopifySettingsEnum>(nameElement, true, out var name))
            {
                continue;
            }

            // A missing Value element becomes an empty string, which then fails every parse and
            // takes the warning path.
            var valueElement = setting.Element("Value")?.Value ?? "";
            switch (name)
            {
                case ShopifySettingsEnum.SyncType:
                    // Builds the flags from a comma-separated list: "Add,Update" gives Add |
                    // Update. Unknown parts are logged and skipped, and an empty value leaves
                    // NoSync.
                    SyncType = SyncTypeEnum.NoSync;
                    foreach (var part in valueElement.Split(','))
                    {
                        if (!Enum.TryParse<SyncTypeEnum>(part, true, out var val))
                        {
                            logger.LogWarning($"The SyncType '{part}' is not valid. The '{part}' is ignored");
                            continue;
                        }

                        SyncType |= val;
                    }

                    break;

                case ShopifySettingsEnum.ShopifyBulkUpdateMetaFields:
                    if (!bool.TryParse(valueElement, out var shopifyBulkUpdateMetaFields))
                    {
                        logger.LogWarning(
                            $"The ShopifyBulkUpdateMetaFields '{valueElement}' is not a valid boolean. The true is used as the value");
                        // This continue moves to the next setting in the outer loop, so the
                        // property keeps its default.
                        continue;
                    }

                    ShopifyBulkUpdateMetaFields = shopifyBulkUpdateMetaFields;

                    break;

                case ShopifySettingsEnum.AddGuidToFileName:
                    if (!bool.TryParse(valueElement, out var addGuidToFileName))
                    {
                        logger.LogWarning(
                            $"The AddGuidToFileName '{valueElement}' is not a valid boolean. The false is used as the value");
                        continue;
                    }

                    AddGuidToFileName = addGuidToFileName;

                    break;

                // Parsed the same way as SyncType: the value is reset to NoSync and the valid
                // comma-separated flags are OR-ed in.
                case ShopifySettingsEnum.CategorySyncType:
                    CategorySyncType = SyncTypeEnum.NoSync;
                    foreach (var part in valueElement.Split(','))
                    {
                        if (!Enum.TryParse<SyncTypeEnum>(part, true, out var val))
                        {
                            logger.LogWarning(
                                $"The MetafieldDefinitionSyncType '{part}' is not valid. The '{part}' is ignored");
                            continue;
                        }

                        CategorySyncType |= val;
                    }

                    break;

                case ShopifySettingsEnum.MetafieldDefinitionSyncType:
                    MetafieldDefinitionSyncType = SyncTypeEnum.NoSync;
                    foreach (var part in valueElement.Split(','))
                    {
                        if (!Enum.TryParse<SyncTypeEnum>(part, true, out var val))
                        {
                            logger.LogWarning(
                                $"The MetafieldDefinitionSyncType '{part}' is not valid. The '{part}' is ignored");
                            continue;
                        }

                        MetafieldDefinitionSyncType |= val;
                    }

                    break;

                case ShopifySettingsEnum.ImageSyncType:
                    // Image flags follow the same pattern, so an empty or fully invalid value
                    // leaves NoSync rather than the SkipIfDuplicate default.
                    ImageSyncType = ImageSyncTypeEnum.NoSync;
                    foreach (var part in valueElement.Split(','))
                    {
                        if (!Enum.TryParse<ImageSyncTypeEnum>(part, true, out var val))
                        {
                            logger.LogWarning($"The ImageSyncType '{part}' is not valid. The '{part}' is ignored");
                            continue;
                        }

                        ImageSyncType |= val;
                    }

                    break;

                case ShopifySettingsEnum.VariantSortOrder:
                    // Enum.TryParse also accepts numeric strings that match no member; IsDefined
                    // rejects those, so the previous value is kept.
                    if (Enum.TryParse<VariantSortOrderEnum>(valueElement, true, out var varOrder)
                        && Enum.IsDefined(varOrder))
                    {
                        VariantSortOrder = varOrder;
                        break;
                    }

                    logger.LogWarning(
                        $"The VariantSortOrder '{valueElement}' is not valid. The VariantSortOrder '{VariantSortOrder}' is used");
                    break;

                case ShopifySettingsEnum.ShopifyTimeZone:
                    // On failure the property keeps its UTC initializer, as the warning states.
                    if (TZConvert.TryGetTimeZoneInfo(valueElement, out var parsedTimeZone))
                    {
                        ShopifyTimeZone = parsedTimeZone;
                        break;
                    }

                    logger.LogWarning(
                        $"The ShopifyTimeZone '{valueElement}' is not a valid IANA time zone name. The ShopifyTimeZone are set to UTC");
                    break;

                // Only stored here; it is checked after the loop so the result does not depend on
                // where the setting appears.
                case ShopifySettingsEnum.TimeZone:
                    timeZone = valueElement;
                    break;

                case ShopifySettingsEnum.ShopifyDefaultLanguage:
                    defaultLanguage = valueElement;
                    break;
            }
        }

        // A missing value and any value other than "UTC", compared ignoring case, both stop
        // construction.
        if (string.IsNullOrEmpty(timeZone)
            || !timeZone.Equals("UTC", StringComparison.InvariantCultureIgnoreCase))
        {
            throw new Exception("The Shopify Connector need TimeZone = UTC in the settings");
        }

        if (string.IsNullOrEmpty(defaultLanguage))
        {
            throw new Exception("The Shopify Connector need a ShopifyDefaultLanguage setting");
        }

        // Finds the first Language whose RenraroLanguageName matches the default language,
        // ignoring case, and takes its sibling ECommerceCultureId. The result is null when there
        // is no match or no id.
        var defaultCultureName = settings.XPathSelectElements("/Response/Result/Channel/Languages/Language")
            ?.Elements("RenraroLanguageName")
            ?.FirstOrDefault(e => e.Value.Equals(defaultLanguage, StringComparison.InvariantCultureIgnoreCase))
            ?.Parent
            ?.Element("ECommerceCultureId")
            ?.Value;

        // The reverse selection: every other language's ECommerceCultureId. Languages with no id
        // produce null and are dropped in the loop below.
        var localizeElements = settings.XPathSelectElements("/Response/Result/Channel/Languages/Language")
            ?.Elements("RenraroLanguageName")
            ?.Where(e => !e.Value.Equals(defaultLanguage, StringComparison.InvariantCultureIgnoreCase))
            ?.Select(e => e.Parent?.Element("ECommerceCultureId")?.Value);
        if (localizeElements != null)
        {
            foreach (var localizeCulture in localizeElements)
            {
                if (localizeCulture != null)
                {
                    ecLocalizeLanguages.Add(localizeCulture);
                }
            }
        }

        // Settings.Root is the Response element, so this walks Response/Result/Channel/Mappings.
        // The == true turns a missing root into false. The OutputKind text is trimmed before it is
        // compared.
        var hasFileAttachment = settings.Root?
            .Elements("Result")
            .Elements("Channel")
            .Elements("Mappings")
            .Elements("Mapping")
            .Elements("OutputKind")
            .Any(e => e.Value.Trim() == "Attachment")
            == true;
        // Matches any target containing the substring, so both "file_reference" and
        // "list.file_reference" count.
        var hasFileReference = settings.Root?
            .Elements("Result")
            .Elements("Channel")
            .Elements("Mappings")
            .Elements("Mapping")
            .Elements("To")
            .Any(e => e.Value.Contains("file_reference"))
            == true;
        HasFileMapping = hasFileReference || hasFileAttachment;

        // Without a matching culture id the default culture is en-US; it is needed before
        // metafield parsing below.
        DefaultCulture = !string.IsNullOrEmpty(defaultCultureName)
            ? new CultureInfo(defaultCultureName)
            : new CultureInfo("en-US");

        // True as soon as the category Mappings element has any child, whatever its kind. This
        // turns on the category checks in the validation methods.
        HasCategoryMapping = settings.XPathSelectElements("/Response/Result/Channel/Category/Mappings")
            ?.Elements().Any() == true;

        HasCategorySyncCollection = settings.XPathSelectElements("/Response/Result/Channel/Category/Mappings")
                                        ?.Elements()?.Elements("To")
                                        ?.Any(e => e.Value.Equals($"{MappingName.SyncCollection}",
                                            StringComparison.InvariantCultureIgnoreCase))
                                    == true;

        UpdateCategorySyncMsg = settings.XPathSelectElements("/Response/Result/Channel/Category/Mappings")
                                    ?.Elements()?.Elements("To")
                                    ?.Any(e => e.Value.Equals("SyncMsg", StringComparison.InvariantCultureIgnoreCase))
                                == true;

        UpdateProductSyncMsg = settings.XPathSelectElements("/Response/Result/Channel/Product/Mappings")
                                   ?.Elements()?.Elements("To")
                                   ?.Any(e => e.Value.Equals("SyncMsg", StringComparison.InvariantCultureIgnoreCase))
                               == true;

        // Both use the first SyncMsg mapping of each section, so later duplicates have no effect.
        CategorySyncMsgAsString = getSyncMsgAsString(settings, "Category");
        ProductSyncMsgAsString = getSyncMsgAsString(settings, "Product");


        // The XPath predicate compares the whole OutputKind text exactly, so unlike the Attachment
        // check above, surrounding whitespace or different case prevents a match.
        CategoryFieldMapped.UnionWith(settings.XPathSelectElements("/Response/Result/Channel/Category/Mappings/Mapping[OutputKind='Field']")
                ?.Elements("To").Select(e => e.Value.ToString()) ?? []);

        // Products and variants also count Image mappings as mapped fields, whereas categories
        // count only Field mappings.
        ProductFieldMapped.UnionWith(settings.XPathSelectElements("/Response/Result/Channel/Product/Mappings/Mapping[OutputKind='Field' or OutputKind='Image']")
                ?.Elements("To").Select(e => e.Value.ToString()) ?? []);

        VariantFieldMapped.UnionWith(settings.XPathSelectElements("/Response/Result/Channel/Variant/Mappings/Mapping[OutputKind='Field' or OutputKind='Image']")
                ?.Elements("To").Select(e => e.Value.ToString()) ?? []);

        // Only Field or Image variant mappings count here. A variant section holding only other
        // kinds is treated as unmapped, which skips the variant SyncID and SyncDate checks.
        HasVariantMapping = VariantFieldMapped.Count != 0;

        // Both this variable and the one below refer to the MarketPrices list itself, so product
        // and variant prices are appended to the same list. "price_EU" is stored as "EU".
        var productMarketPrices = MarketPrices;
        productMarketPrices.AddRange(settings.XPathSelectElements("/Response/Result/Channel/Product/Mappings")
                       ?.Elements()?.Elements("To").Where(e => e.Value.StartsWith("price_", StringComparison.InvariantCultureIgnoreCase))
                       .Select(e => e.Value.ToString().Replace("price_", "", StringComparison.InvariantCultureIgnoreCase)).ToList()
                   ?? new List<string>());
            
        var variantMarketPrices = MarketPrices;
        variantMarketPrices.AddRange(settings.XPathSelectElements("/Response/Result/Channel/Variant/Mappings")
                       ?.Elements()?.Elements("To").Where(e => e.Value.StartsWith("price_", StringComparison.InvariantCultureIgnoreCase))
                       .Select(e => e.Value.ToString().Replace("price_", "", StringComparison.InvariantCultureIgnoreCase)).ToList()
                   ?? new List<string>());


        // Removes duplicates from products and variants mapping the same price, comparing
        // case-sensitively and keeping the first occurrence's order.
        MarketPrices = MarketPrices.Distinct().ToList();

        // Replaces the empty initial list; the system metafields below are appended afterwards, so
        // they are present whatever the mappings contain.
        MetafieldDefinitions = EcMetafieldDefinition.Parse(settings, logger, DefaultCulture);

        // Add additional mandatory Metafields, these are system controlled
        var metafieldsDescription = "This metafield is created and controlled by the Renraro Shopify Connector and should not be changed";
        MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.Collection, EcMetafieldDefinition.ItemIdKey, "number_integer",
            "Item Id for the Collection in Renraro",metafieldsDescription));
        MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.Product, EcMetafieldDefinition.ItemIdKey, "number_integer",
            "Item Id for the Product in Renraro",metafieldsDescription));
        MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.Productvariant, EcMetafieldDefinition.ItemIdKey, "number_integer",
            "Item Id for the Product Variant in Renraro",metafieldsDescription));
        MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.MediaImage, EcMetafieldDefinition.ImageSourceUrl, "single_line_text_field",
            "Source URl for the Image in Renraro",metafieldsDescription));
        MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.Product, EcMetafieldDefinition.VideoSourceUrls, "json",
            "Source URLs for the Videos in Renraro",metafieldsDescription));

        // Checks run in order: SyncID, then SyncDate, then Key. The first missing mapping throws,
        // so only one problem is reported per run.
        validateSyncMappings(settings);
        validateKeyMappings(settings);
    }


    /// <summary>
    /// Returns true only when the section's first mapping targeting SyncMsg has the Type "String",
    /// ignoring case. Type is read directly on the mapping, or under Feature when absent there. A
    /// missing mapping or type gives false.
    /// </summary>
    private static bool getSyncMsgAsString(XDocument settings, string section)
    {
        var syncMsg = settings
            .XPathSelectElements($"/Response/Result/Channel/{section}/Mappings/Mapping")
            .FirstOrDefault(m => m.Element("To")?.Value.Equals($"{MappingName.SyncMsg}", StringComparison.InvariantCultureIgnoreCase)
                                 ?? false);
        return (syncMsg?.Element("Type")?.Value
                ?? syncMsg?.Element("Feature")?.Element("Type")?.Value)
                    ?.Equals("String", StringComparison.InvariantCultureIgnoreCase)
                ?? false;
    }

    /// <summary>
    /// Product always needs a Key mapping; Category needs one only when it has any mappings at all.
    /// </summary>
    private void validateKeyMappings(XDocument settings)
    {
        var hasCategoryKey = settings.XPathSelectElements("/Response/Result/Channel/Category/Mappings")
                                 ?.Elements()?.Elements("To")?.Any(e =>
                                     e.Value.Equals($"{MappingName.Key}", StringComparison.InvariantCultureIgnoreCase))
                             == true;
        if (HasCategoryMapping && !hasCategoryKey)
        {
            throw new Exception("The Category need a mapping 'Key'");
        }

        var hasProductKey = settings.XPathSelectElements("/Response/Result/Channel/Product/Mappings")
                                ?.Elements()?.Elements("To")
                                ?.Any(e => e.Value.Equals($"{MappingName.Key}",
                                    StringComparison.InvariantCultureIgnoreCase))
                            == true;
        if (!hasProductKey)
        {
            throw new Exception("The Product need a mapping 'Key'");
        }
    }

    /// <summary>
    /// Product always needs SyncID and SyncDate; Category needs them only when HasCategoryMapping
    /// is set, and Variant only when HasVariantMapping is set. Both flags must be set before this
    /// runs.
    /// </summary>
    private void validateSyncMappings(XDocument settings)
    {
        // Validate Mappings
        var hasCategorySyncId = settings.XPathSelectElements("/Response/Result/Channel/Category/Mappings")
                                    ?.Elements()?.Elements("To")?.Any(e => e.Value.Equals($"{MappingName.SyncID}",
                                        StringComparison.InvariantCultureIgnoreCase))
                                == true;
        if (HasCategoryMapping && !hasCategorySyncId)
        {
            throw new Exception("The Category need a mapping 'SyncID'");
        }

        var hasProductSyncId = settings.XPathSelectElements("/Response/Result/Channel/Product/Mappings")
                                   ?.Elements()?.Elements("To")
                                   ?.Any(e => e.Value.Equals($"{MappingName.SyncID}",
                                       StringComparison.InvariantCultureIgnoreCase))
                               == true;
        if (!hasProductSyncId)
        {
            throw new Exception("The Product need a mapping 'SyncID'");
        }

        var hasVariantSyncId = settings.XPathSelectElements("/Response/Result/Channel/Variant/Mappings")
                                   ?.Elements()?.Elements("To")
                                   ?.Any(e => e.Value.Equals($"{MappingName.SyncID}",
                                       StringComparison.InvariantCultureIgnoreCase))
                               == true;
        if (HasVariantMapping && !hasVariantSyncId)
        {
            throw new Exception("The Variant need a mapping 'SyncID'");
        }

        var hasCategorySyncDate = settings.XPathSelectElements("/Response/Result/Channel/Category/Mappings")
                                      ?.Elements()?.Elements("To")?.Any(e => e.Value.Equals($"{MappingName.SyncDate}",
                                          StringComparison.InvariantCultureIgnoreCase))
                                  == true;

        if (HasCategoryMapping && !hasCategorySyncDate)
        {
            throw new Exception("The Category need a mapping 'SyncDate'");
        }

        var hasProductSyncDate = settings.XPathSelectElements("/Response/Result/Channel/Product/Mappings")
                                     ?.Elements()?.Elements("To")
                                     ?.Any(e => e.Value.Equals($"{MappingName.SyncDate}",
                                         StringComparison.InvariantCultureIgnoreCase))
                                 == true;
        if (!hasProductSyncDate)
        {
            throw new Exception("The Product need a mapping 'SyncDate'");
        }

        var hasVariantSyncDate = settings.XPathSelectElements("/Response/Result/Channel/Variant/Mappings")
                                     ?.Elements()?.Elements("To")
                                     ?.Any(e => e.Value.Equals($"{MappingName.SyncDate}",
                                         StringComparison.InvariantCultureIgnoreCase))
                                 == true;
        if (HasVariantMapping && !hasVariantSyncDate)
        {
            throw new Exception("The Variant need a mapping 'SyncDate'");
        }
    }

    /// <summary>
    /// Location data is awaited only when locations are configured, so the task is left unobserved
    /// otherwise. Each call appends to LocalizeLanguages, so calling it again adds the locales a
    /// second time.
    /// </summary>
    public async Task UpdateValuesFromShopify(
        Task<IEnumerable<IGetLocations_Locations_Edges>> shopifyLocationsTask,
        IEnumerable<IGetLocalizeLanguages_ShopLocales> shopifyLocalizeLanguages)
    {
        if (Locations.Count != 0)
        {
            var shopifyLocations = (await shopifyLocationsTask);
            foreach (var location in Locations)
            {
                // Matches on an ordinal, case-sensitive comparison of the shop location name with
                // the configured value; the first match wins.
                var gId = shopifyLocations
                    .FirstOrDefault(l => l.Node.Name.Equals(location.Name))?.Node.Id;
                if (gId != null)
                {
                    location.ShopifyGId = gId;
                }
                else
                {
                    // An unmatched location is logged but kept in Locations, with ShopifyGId left
                    // as it was.
                    _logger.LogError($"The location setting for {location.Label}/{location.Name} do not have a lodation in Shopify");
                }
            }
        }

        // A null language list skips both checks below and leaves LocalizeLanguages unchanged.
        if (shopifyLocalizeLanguages != null)
        {
            foreach (var shopifyLocalizeLanguage in shopifyLocalizeLanguages)
            {
                if (!ecLocalizeLanguages.Any(l =>
                        l.Equals(shopifyLocalizeLanguage.Locale, StringComparison.InvariantCultureIgnoreCase)))
                {
                    _logger.LogWarning("The Shopify Language code " + shopifyLocalizeLanguage.Locale +
                                       " do not have a matching Language Deviation code in the E-Commerce mapping");
                }

                // Every shop locale is added, even one that only produced the warning above, so
                // LocalizeLanguages follows the shop and not the channel settings.
                LocalizeLanguages.Add(shopifyLocalizeLanguage.Locale);
            }

            // The reverse check only logs; configured languages missing from the shop are not
            // added anywhere.
            foreach (var ecLocalizeLanguage in ecLocalizeLanguages)
            {
                if (!shopifyLocalizeLanguages.Any(l =>
                        l.Locale.Equals(ecLocalizeLanguage, StringComparison.InvariantCultureIgnoreCase)))
                {
                    _logger.LogWarning("The E-Commerce Language code " + ecLocalizeLanguage +
                                       " do not have a matching Language code in Shoify");
                }
            }
        }
    }
}
