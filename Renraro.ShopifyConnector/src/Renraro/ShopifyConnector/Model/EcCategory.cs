/*
 * Turns exported Category XML into collection data for the shop. Parse walks every Category
 * element, filters by the SyncCollection setting, and builds one EcCategory per element, logging
 * and skipping any element whose constructor throws. The constructor reads the Fields in two
 * passes: first the values with no culture or the default culture, then the translations, which
 * attach to those values. Finally the first Images/Image URL may replace the image. Problems found
 * while reading are collected in WarningMessages and ErrorMessages rather than thrown.
 * SetUpdateFlag links metafields to an existing shop collection, ToGrapqlModel builds the
 * collection input, and the publication methods hand the sales channels and publish date to
 * Publication.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.Utils;

namespace Renraro.ShopifyConnector.Model;

public class EcCategory
{
    /// <summary>
    /// Kept for ToGrapqlModel, which checks CategorySyncType for the IgnoreImages flag.
    /// </summary>
    private readonly IEcSettings _settings;
    public string Key { get; } = "";
    public int Id { get; }
    public string? ShopifyId { get; set; }

    public string? ShopifyGId
    {
        get => ShopifyId == null ? null : $"gid://shopify/Collection/{ShopifyId}";
        set => ShopifyId = value?.Split('/').LastOrDefault();
    }

    public DateTimeOffset? ShopifyModifiedDate { get; set; }
    public string Handle { get; } = "";
    public string Image { get; } = "";
    public string BodyHtml { get; } = "";
    public List<EcMetafield> Metafields { get; set; } = new();
    public string SeoTitle { get; } = "";
    public string SeoDescription { get; } = "";
    /// <summary>
    /// Starts as BEST_SELLING and keeps that value when the sortorder field is absent or ToEnum
    /// yields null for it.
    /// </summary>
    public CollectionSortOrder? SortOrder { get; } = CollectionSortOrder.BestSelling;
    public string TemplateSuffix { get; } = "";
    public string Title { get; } = "";
    public List<EcTranslation> Translations { get; } = new();
    public bool RedirectNewHandle { get; }
    public List<string> WarningMessages { get; } = new();
    public List<string> ErrorMessages { get; } = new();
    /// <summary>
    /// Stays null when the export has no saleschannels field, and is passed as is to Publication.
    /// </summary>
    public List<string>? SalesChannels { get; }
    public DateTimeOffset? OnlineStorePublishDate { get; }


    /// <summary>
    /// Throws InvalidDataException when the element is null or its id attribute is not an integer;
    /// Parse catches this and leaves the category out. Otherwise reading is lenient: a field with
    /// ignore="true" in any case, or with no name, is skipped, and a repeated scalar field keeps
    /// its last value.
    /// </summary>
    private EcCategory(XElement? category, IEcSettings settings, ILogger<JaldeToClient> logger)
    {
        _settings = settings;
        if (!int.TryParse(category?.Attribute("id")?.Value, out var categoryId))
        {
            throw new InvalidDataException($"The CategoryId is missing");
        }

        Id = categoryId;
        // Added before any field is read, so every parsed category carries its numeric id as the
        // ItemId metafield, ahead of the mapped metafields.
        Metafields.Add(new EcMetafield(EcMetafieldDefinition.ItemIdKey, "number_integer", $"{Id}"));

        var fields = category?.XPathSelectElements("Fields/Field");
        if (fields != null)
        {
            // --- First pass: the values without a culture or in the default culture ---
            foreach (var field in fields)
            {
                var ignore = field.Attribute("ignore")?.Value;
                if (ignore != null && ignore.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                var fieldKey = field.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(fieldKey))
                {
                    continue;
                }

                var culture = field.Attribute("culture")?.Value;
                // Culture names are compared case-sensitively, so a field marked "de-de" does not
                // match a default culture named "de-DE" and is treated as a translation.
                if (!string.IsNullOrEmpty(culture) && !culture.Equals(settings.DefaultCulture.Name))
                {
                    // translations are handled in the second loop below
                    continue;
                }

                // Field names are matched case-insensitively by lowering them, but the raw
                // fieldKey is what goes into messages and metafield parsing.
                switch (fieldKey.ToLower())
                {
                    // syncmsg is accepted but not stored, which keeps it from raising the
                    // unknown-mapping warning.
                    case "syncmsg":
                        break;
                    case "key":
                        Key = EcApiParser.ToString(field);
                        break;
                    case "syncid":
                        ShopifyId = EcApiParser.ToString(field);
                        break;
                    case "syncdate":
                        ShopifyModifiedDate = field.ToDateTimeUtc();
                        break;
                    case "title":
                        Title = EcApiParser.ToString(field);
                        break;
                    case "handle":
                        Handle = EcApiParser.ToString(field);
                        break;
                    case "bodyhtml":
                        BodyHtml = EcApiParser.ToString(field);
                        break;
                    case "seotitle":
                        SeoTitle = EcApiParser.ToString(field);
                        break;
                    case "seodescription":
                        SeoDescription = EcApiParser.ToString(field);
                        break;
                    case "templatesuffix":
                        TemplateSuffix = EcApiParser.ToString(field);
                        break;
                    case "image":
                        Image = EcApiParser.ToString(field);
                        break;
                    case "sortorder":
                        SortOrder = field.ToEnum<CollectionSortOrder>() ?? CollectionSortOrder.BestSelling;
                        break;
                    case "redirectnewhandle":
                        RedirectNewHandle = field.ToBool() ?? false;
                        break;
                    case "saleschannels":
                        SalesChannels = field.SplitTrimMultiString();
                        break;
                    case "onlinestorepublishdate":
                        OnlineStorePublishDate = field.ToDateTime(settings);
                        break;
                    default:
                        // "metafield|..." names become Metafields.
                        // Any other name gets an import warning.
                        if (fieldKey.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // ErrorMessages is handed to ParseMetafield, and every matching field
                            // adds its own entry, so a name that appears twice yields two
                            // metafields.
                            Metafields.Add(EcMetafield.ParseMetafield(fieldKey, field, settings, logger, ErrorMessages));
                        }
                        else
                        {
                            WarningMessages.Add($"The Category mapping {fieldKey} is not allow and ignored");
                        }
                        break;
                }
            }

            // --- Second pass: the translations ---
            foreach (var translationField in fields)
            {
                // The second pass runs after the first because each translation needs the default
                // value already stored. The same ignore and name checks as above apply.
                var ignore = translationField.Attribute("ignore")?.Value;
                if (ignore != null && ignore.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                var fieldKey = translationField.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(fieldKey))
                {
                    continue;
                }

                var culture = translationField.Attribute("culture")?.Value;
                // Fields without a culture were read as default values in the first pass, and
                // fields in the default culture are skipped by the next check.
                if (string.IsNullOrEmpty(culture))
                {
                    continue;
                }

                if (!culture.Equals(settings.DefaultCulture.Name))
                {
                    // create translation

                    switch (fieldKey.ToLower())
                    {
                        case "title":
                            // A translation is only built when the default title exists; continue
                            // moves on to the next field, and a null result from the parser adds
                            // nothing.
                            if (string.IsNullOrEmpty(Title))
                            {
                                continue;
                            }
                            // Title and handle keep their lowered field name as the translation
                            // key, while bodyhtml maps to body_html; all three pass their default
                            // value to ParseAsCategory.
                            var translationTitle = EcTranslation.ParseAsCategory(culture, fieldKey.ToLower(), EcApiParser.ToString(translationField), Title);
                            if (translationTitle != null)
                            {
                                Translations.Add(translationTitle);
                            }
                            break;
                        case "bodyhtml":
                            if (string.IsNullOrEmpty(BodyHtml))
                            {
                                continue;
                            }
                            var translationBody = EcTranslation.ParseAsCategory(culture, "body_html", EcApiParser.ToString(translationField), BodyHtml);
                            if (translationBody != null)
                            {
                                Translations.Add(translationBody);
                            }
                            break;
                        case "handle":
                            if (string.IsNullOrEmpty(Handle))
                            {
                                continue;
                            }
                            var translationHandle = EcTranslation.ParseAsCategory(culture, fieldKey.ToLower(), EcApiParser.ToString(translationField), Handle);
                            if (translationHandle != null)
                            {
                                Translations.Add(translationHandle);
                            }
                            break;
                        case "seodescription":
                            if (string.IsNullOrEmpty(SeoDescription))
                            {
                                continue;
                            }
                            // SEO texts go through ParseAsProduct with the keys meta_description
                            // and meta_title and no default value, but they still require a
                            // default SEO text to exist.
                            var translationSeoDescription = EcTranslation.ParseAsProduct(culture, "meta_description", EcApiParser.ToString(translationField));
                            if (translationSeoDescription != null)
                            {
                                Translations.Add(translationSeoDescription);
                            }
                            break;
                        case "seotitle":
                            if (string.IsNullOrEmpty(SeoTitle))
                            {
                                continue;
                            }
                            var translationSeoTitle = EcTranslation.ParseAsProduct(culture, "meta_title", EcApiParser.ToString(translationField));
                            if (translationSeoTitle != null)
                            {
                                Translations.Add(translationSeoTitle);
                            }
                            break;
                        // These values have no translation, so a culture-specific version of them
                        // is only logged at debug level.
                        case "image":
                        case "syncdate":
                        case "syncid":
                        case "templatesuffix":
                        case "key":
                        case "syncmsg":
                        case "sortorder":
                        case "redirectnewhandle":
                        case "saleschannels":
                            logger.LogDebug($"The mapping {fieldKey} is not translatable");
                            break;
                        default:
                            if (fieldKey.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The lookup uses exact, case-sensitive equality between
                                // m.Metafield and this field's name.
                                var m = Metafields.FirstOrDefault(m => m.Metafield.Equals(fieldKey));
                                if (m != null)
                                {
                                    // The translation is attached to the metafield itself, not to
                                    // the category's Translations list.
                                    var mTranslation = EcTranslation.ParseAsMetafield(fieldKey, culture, m, translationField, settings, logger, ErrorMessages);
                                    if (mTranslation != null)
                                    {
                                        m.Translations.Add(mTranslation);
                                    }
                                }
                                else
                                {
                                    WarningMessages.Add($"The Metafield mapping {fieldKey} has a translation but no value on the default language and ignored");
                                }
                            }
                            break;
                    }
                }
            }
        }

        // Runs after the fields, so the first Images/Image element overrides any image field. With
        // the field "a.jpg" and the Url "b.jpg", Image ends as "b.jpg"; if that first element has
        // no Url, Image becomes empty.
        var imageElements = category?.XPathSelectElements("Images/Image");
        if (imageElements != null && imageElements.Any())
        {
            Image = imageElements.FirstOrDefault()?.Element("Url")?.Value ?? "";
        }
    }

    /// <summary>
    /// Returns an empty list for a null document. The path //Category matches Category elements at
    /// any depth, and a category whose constructor throws is logged and left out, so one bad record
    /// does not stop the rest.
    /// </summary>
    public static IEnumerable<EcCategory> Parse(XDocument ecXml, ILogger<JaldeToClient> logger, IEcSettings ecSettings)
    {
        var shopifyItems = new List<EcCategory>();
        if (ecXml == null)
        {
            return shopifyItems;
        }

        var categoryElements = ecXml.XPathSelectElements("//Category");
        foreach (var categoryElement in categoryElements)
        {
            try
            {
                var syncCollection =
                    categoryElement
                        ?.XPathSelectElements("Fields/Field[@name='SyncCollection']")
                        ?.FirstOrDefault()
                        ?.Value;
                // With HasCategorySyncCollection on, only categories whose SyncCollection field
                // exists and is not "false" are kept. A missing field gives null, and null !=
                // false is true, so it is skipped; "False" is skipped; "TRUE" is kept. With the
                // setting off, every category is kept.
                if (ecSettings.HasCategorySyncCollection && syncCollection?.Equals("false", StringComparison.OrdinalIgnoreCase) != false)
                {
                    continue;
                }

                shopifyItems.Add(new(categoryElement, ecSettings, logger));
            }
            catch (Exception ex)
            {
                logger.LogError($"{ex.Message}");
            }
        }

        return shopifyItems;
    }

    /// <summary>
    /// Gives each metafield the id of the shop metafield with the same namespace and key, compared
    /// case-insensitively, or null when none matches; a null result or a missing collection clears
    /// every id.
    /// </summary>
    public void SetUpdateFlag(StrawberryShake.IOperationResult<IGetCollectionResult>? shopifyCollection)
    {
        foreach (var metafield in Metafields)
        {
            metafield.ShopifyGId = shopifyCollection?
                .Data?.Collection?.Metafields.Nodes
                .FirstOrDefault(m => m.Namespace.Equals(metafield.Namespace, StringComparison.InvariantCultureIgnoreCase) && m.Key.Equals(metafield.Key, StringComparison.InvariantCultureIgnoreCase))
                ?.Id;
        }
    }

    /// <summary>
    /// Text fields are copied even when empty. The image is left out when Image is empty or when
    /// CategorySyncType has IgnoreImages, and Id is set only when ShopifyId is known.
    /// </summary>
    public async Task<CollectionInput> ToGrapqlModel()
    {
        var result = new CollectionInput()
        {
            Title = Title,
            Handle = Handle,
            DescriptionHtml = BodyHtml,
            Seo = new SEOInput()
            {
                Title = SeoTitle,
                Description = SeoDescription
            },
            TemplateSuffix = TemplateSuffix,
            SortOrder = SortOrder,
            RedirectNewHandle = RedirectNewHandle
        };
        if (!string.IsNullOrEmpty(Image)
            && !_settings.CategorySyncType.HasFlag(SyncTypeEnum.IgnoreImages))
        {
            // The image URL is requested once and awaited before the input gets it as its source,
            // so a request that fails to complete throws out of this method.
            using var httpClient = new HttpClient();
            using var response = await httpClient.GetAsync(Image);
            result.Image = new()
            {
                Src = Image,
            };
        }

        if (ShopifyId != null)
        {
            result.Id = ShopifyGId;
        }

        return result;
    }

    /// <summary>
    /// Title and WarningMessages are passed along, so warnings about publication are collected on
    /// this category.
    /// </summary>
    public List<PublicationInput> GetPublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges>? shopifySalesChannels)
    {
        return Publication.GetPublicationInputs(Title, shopifySalesChannels, SalesChannels, OnlineStorePublishDate, WarningMessages);
    }

    /// <summary>
    /// Uses the same sales channels and publish date as GetPublicationInputs, but without the title
    /// or warnings.
    /// </summary>
    public List<PublicationInput> GetUnpublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges>? shopifySalesChannels)
    {
        return Publication.GetUnpublicationInputs(shopifySalesChannels, SalesChannels, OnlineStorePublishDate);
    }
}
