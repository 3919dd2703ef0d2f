/*
 * Builds Shopify collection data from category XML. Parse walks every Category element and builds
 * one EcCategory for each element it accepts. The private constructor reads the Fields/Field list
 * in two passes: first the values for the default culture, then translations for other cultures,
 * which attach to those values. Finally it takes the first Images/Image URL. Mapping names it does
 * not recognise go into WarningMessages, and a category without a numeric id is logged and skipped
 * by Parse. After parsing, SetUpdateFlag copies existing Shopify metafield ids onto Metafields,
 * ToGrapqlModel turns the values into a CollectionInput, and the two publication methods hand
 * SalesChannels and OnlineStorePublishDate to the Publication helper.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.Model;

/// <summary>
/// Most properties are get-only and are set once in the private constructor, so instances come only
/// from Parse; ShopifyId, ShopifyModifiedDate and Metafields stay settable afterwards.
/// </summary>
public class EcCategory
{
    #region defaultPoperties
    /// <summary>
    /// Kept for ToGrapqlModel, which checks CategorySyncType for the IgnoreImages flag before
    /// sending an image.
    /// </summary>
    private readonly IEcSettings _settings;

    public int Id { get; }
    public string Key { get;} = "";
    public string? ShopifyId { get; set; }
    
    //Convert to the GId from the ShopifyId 
    public string? ShopifyGId{ 
        get => ShopifyId != null ? 
            $"gid://shopify/Collection/{ShopifyId}" : null;
        set => ShopifyId = value?.Split('/').LastOrDefault(); 
    }
    
    public DateTimeOffset? ShopifyModifiedDate { get; set; } //The date the collection is synced in shopify
    public string Handle { get;} = "";
    public string Title { get;} = "";
    public string Image { get;} = "";
    public string BodyHtml { get;} = "";
    
    /// <summary>
    /// The constructor always adds an ItemId metafield holding Id first, before any metafield|
    /// mappings, so the list is never empty after parsing.
    /// </summary>
    public List<EcMetafield> Metafields { get; set; } = new ();
    
    #endregion
    
    public string SeoTitle { get;} = "";
    
    public string SeoDescription { get;} = "";
    
    /// <summary>
    /// Starts as BestSelling, and a sortorder field whose value ToEnum cannot convert also falls
    /// back to BestSelling.
    /// </summary>
    public CollectionSortOrder? SortOrder { get; } = ShopifyApiClient.CollectionSortOrder.BestSelling;
    public string TemplateSuffix { get; } = "";
    
    
    /// <summary>
    /// False unless a redirectnewhandle field converts to true; a missing or unconvertible value
    /// gives false.
    /// </summary>
    public bool RedirectNewHandle { get; }
    public List<EcTranslation> Translations { get; } = [];
    
    /// <summary>
    /// Collects messages for mappings that are skipped, so one bad mapping does not stop the
    /// category from being built.
    /// </summary>
    public List<string> WarningMessages { get; } = [];

    public List<string> ErrorMessages { get; } = [];
    
    /// <summary>
    /// Stays null unless a saleschannels field is mapped; the value is split by
    /// EcApiParser.SplitTrimMultiString.
    /// </summary>
    public List<string>? SalesChannels {get;} 
    
    public DateTimeOffset? OnlineStorePublishDate {get;}

    #region parsers

    /// <summary>
    /// Requires an integer id attribute. Any field marked ignore="true" (case-insensitive) or
    /// without a name is skipped in both passes. When a mapping name appears twice for the same
    /// culture, the later field overwrites the earlier one.
    /// </summary>
    private EcCategory(XElement? category, IEcSettings settings, ILogger<JaldeToClient>? logger)
    {
        _settings = settings;
        // A missing element, a missing attribute and non-numeric text all fail TryParse here, and
        // the exception is caught and logged by Parse.
        if (!int.TryParse(category?.Attribute("id")?.Value, out var categoryId))
        {
            throw new InvalidDataException("The CategoryId is missing");
        }
        Id = categoryId;
        
        //add category id
        Metafields.Add(new EcMetafield("ItemId", "number_integer", $"{Id}"));

        // Both passes below walk this same sequence, and the second pass depends on the first
        // having filled Title, BodyHtml, Handle, the SEO values and Metafields.
        var descendingFields = category?.XPathSelectElements("Fields/Field");
        if (descendingFields != null)
        {
            foreach (var field in descendingFields)
            {
                var ignore = field.Attribute("ignore")?.Value;
                if (ignore is not null && ignore.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }
                var type = field.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(type))
                {
                    continue;
                }
                var culture = field.Attribute("culture")?.Value;
                //we only map the default language for the Category
                if (!string.IsNullOrEmpty(culture) && !culture.Equals(settings.DefaultCulture.Name))
                {
                    continue;
                }
                // Matching on the lowercased name makes mapping names case-insensitive, so
                // "BodyHtml" and "bodyhtml" hit the same case.
                switch (type.ToLower())
                {
                    case "syncmsg":
                        //part of the default mapping but not used in Ec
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
                        SortOrder = field.ToEnum<CollectionSortOrder>() ?? ShopifyApiClient.CollectionSortOrder.BestSelling;
                        break;
                    case "redirectnewhandle":
                        RedirectNewHandle = field.ToBool() ?? false;
                        break;
                    case "saleschannels":
                        SalesChannels = EcApiParser.SplitTrimMultiString(field);
                        break;
                    case "onlinestorepublishdate":
                        OnlineStorePublishDate = field.ToDateTime(settings);
                        break;
                    default:
                        // A name such as "metafield|..." is handed whole to
                        // EcMetafield.ParseMetafield together with this category's ErrorMessages
                        // list; any other unknown name only adds a warning.
                        if (type.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                        {
                            Metafields.Add(EcMetafield.ParseMetafield(type, field, settings, logger, ErrorMessages));
                        }
                        else
                        {
                            WarningMessages.Add($"The Category mapping {type} is not allow and ignored");
                        }
                        break;
                }
            }
            
            // The second pass keeps only fields whose culture is set and differs from the default
            // culture name, which is compared case-sensitively.
            foreach (var field in descendingFields)
            {
                var ignore = field.Attribute("ignore")?.Value;
                if (ignore is not null && ignore.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }
                var type = field.Attribute("name")?.Value;
                if (string.IsNullOrEmpty(type))
                {
                    continue;
                }
                var culture = field.Attribute("culture")?.Value;
                if (string.IsNullOrEmpty(culture))
                {
                    continue;
                }
                //we ignore the mapping for the default language
                if (string.IsNullOrEmpty(culture) || culture.Equals(settings.DefaultCulture.Name))
                {
                    continue;
                }
                switch (type.ToLower())
                {
                    case "title":
                        if (string.IsNullOrEmpty(Title))
                        {
                            break;
                        }
                        // A translation is added only when the default-language value is non-empty
                        // and ParseAsCategory returns something, so a translation never exists
                        // without its base text.
                        var triTitle = EcTranslation.ParseAsCategory(culture, type.ToLower(),
                            EcApiParser.ToString(field), Title);
                        if (triTitle is null)
                        {
                            break;
                        }
                        Translations.Add(triTitle);                          
                        break;
                    case "bodyhtml":  
                        if (string.IsNullOrEmpty(BodyHtml))
                        {
                            break;
                        }
                        var tribodyHtml = EcTranslation.ParseAsCategory(culture, "body_html",
                           EcApiParser.ToString(field), BodyHtml);
                        if (tribodyHtml is null)
                        {
                            break;
                        }
                        Translations.Add(tribodyHtml);
                        break;
                    case "handle":  
                        if (string.IsNullOrEmpty(Handle))
                        {
                            break;
                        }
                        var triHandle = EcTranslation.ParseAsCategory(culture,
                            type.ToLower(), EcApiParser.ToString(field), Handle);
                        if (triHandle is null)
                        {
                            break;
                        }
                        Translations.Add(triHandle);
                        break;
                    case "seodescription":
                        if (string.IsNullOrEmpty(SeoDescription))
                        {
                            break;
                        }
                        // The SEO translations go through ParseAsProduct under the keys
                        // meta_description and meta_title, while title, body and handle use
                        // ParseAsCategory with the base value.
                        var triSeoDescription = EcTranslation.ParseAsProduct(culture,"meta_description", EcApiParser.ToString(field));
                        if (triSeoDescription is null)
                        {
                            break;
                        }
                        Translations.Add(triSeoDescription);
                        break;
                    case "seotitle":
                        if (string.IsNullOrEmpty(SeoTitle))
                        {
                            break;
                        }
                        var triSeoTitle = EcTranslation.ParseAsProduct(culture,"meta_title", EcApiParser.ToString(field));
                        if (triSeoTitle is null)
                        {
                            break;
                        }
                        Translations.Add(triSeoTitle);
                        break;
                    //the image doesn't have a translation possibility
                    case "image":
                    case "syncdate":
                    case "syncid":
                    case "templatesuffix":
                    case "key":
                    case "syncmsg":
                    case "sortorder":
                    case "redirectnewhandle":
                    case "saleschannels":
                        logger.LogDebug($"The mapping {type} is not translatable");
                        break;
                    default:
                        // The parent is found by exact, case-sensitive equality of its Metafield
                        // value with the full mapping name, so the translated field must be named
                        // exactly like its default-language field.
                        if (type.StartsWith("metafield|",StringComparison.InvariantCultureIgnoreCase))
                        {
                            //we add the translation in the parent metafield
                            var parent = Metafields.FirstOrDefault(m =>m.Metafield.Equals( type));
                            if (parent is not null)
                            {
                                var triMetafield =  EcTranslation.ParseAsMetafield(type, culture, parent,
                                    field, settings,logger,ErrorMessages);
                                if (triMetafield is not null)
                                {
                                    parent.Translations.Add(triMetafield);
                                }
                            }
                            else
                            {
                                WarningMessages.Add($"The Metafield mapping {type} has a translation but no value on the default language and ignored");
                            }
                        }
                        break;
                }
            }
        }
       
        //we set a sting value in the Image Field, this is no longer a option to setup multi images
        var descendingImages = category?.XPathSelectElements("Images/Image");
        // Images/Image replaces any value from an image field. If image elements exist but the
        // first has no Url child, Image becomes empty; with no image elements, the field value
        // stays.
        Image = descendingImages != null && descendingImages.Any() ? descendingImages.FirstOrDefault()?.Element("Url")?.Value ?? "" : Image;
    }

    /// <summary>
    /// A null document gives an empty list. Each Category is built inside its own try block, so one
    /// failing category is logged and skipped without losing the rest.
    /// </summary>
    public static IEnumerable<EcCategory> Parse(XDocument? ecXml, ILogger<JaldeToClient>? logger,  IEcSettings ecSettings)
    {
        var response = new List<EcCategory>();
        if (ecXml == null)
        {
            return response;
        }
        // The "//Category" path selects Category elements at any depth, not only children of the
        // root.
        var categories = ecXml.XPathSelectElements("//Category");
        foreach (var category in categories)
        {
            try
            {                       
                var syncCollection = category?.XPathSelectElements("Fields/Field[@name='SyncCollection']")?.FirstOrDefault()?.Value;
                // The && binds before ||. When HasCategorySyncCollection is false every category
                // is taken; otherwise a SyncCollection field must exist and must not equal
                // "false". For example, "False" is rejected, "true" is accepted, and a missing
                // field is rejected.
                if (!ecSettings.HasCategorySyncCollection || syncCollection is not null && !syncCollection.Equals("false", StringComparison.OrdinalIgnoreCase))
                    response.Add(new EcCategory(category,ecSettings , logger));
            }
            catch (Exception e)
            {
                logger.LogError(e.Message);
            }
           
        }

        return response;
    }


    #endregion
    public void SetUpdateFlag(IOperationResult<IGetCollectionResult>? shopifyCollection)
    {
        foreach (var metafield in Metafields)
        {
            // Matches on namespace and key, ignoring case; a metafield with no match, or a null
            // result or collection, gets a null ShopifyGId.
            metafield.ShopifyGId = shopifyCollection?.Data?.Collection?.Metafields.Nodes.FirstOrDefault(m => m.Namespace.Equals(metafield.Namespace, StringComparison.InvariantCultureIgnoreCase) && m.Key.Equals(metafield.Key, StringComparison.InvariantCultureIgnoreCase))?.Id;
        }
    }

    /// <summary>
    /// Image and Id are set only when available, so a category without a ShopifyId produces an
    /// input with no Id set.
    /// </summary>
    public async Task<CollectionInput> ToGrapqlModel()
    {
        var api = new CollectionInput
        {
            Title = Title,
            Handle = Handle,
            DescriptionHtml = BodyHtml,
            Seo = new SEOInput
            {
                Title = SeoTitle,
                Description = SeoDescription
            },
            TemplateSuffix = TemplateSuffix,
            SortOrder = SortOrder,
            RedirectNewHandle = RedirectNewHandle
        };

        // An image is sent only when Image is non-empty and the category sync type lacks the
        // IgnoreImages flag; the input carries the URL as Src.
        if (!string.IsNullOrEmpty(Image) && !_settings.CategorySyncType.HasFlag(SyncTypeEnum.IgnoreImages))
        {
            using var client = new HttpClient();
            using var response = await client.GetAsync(Image);
            api.Image = new ImageInput
            {
                Src = Image
            };
        }
        
        // ShopifyGId is derived from ShopifyId, so checking ShopifyId keeps a GId from being built
        // for a category not yet known to Shopify.
        if (ShopifyId != null)
        {
            api.Id = ShopifyGId;
        }
        
        return api;
    }
    
    /// <summary>
    /// Passes Title, the configured SalesChannels, the publish date and this category's
    /// WarningMessages list to Publication.GetPublicationInputs.
    /// </summary>
    public List<PublicationInput> GetPublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges>? shopifySalesChannels)
    {
        return Publication.GetPublicationInputs(Title, shopifySalesChannels, SalesChannels, OnlineStorePublishDate, WarningMessages); 
    }
    
    /// <summary>
    /// Same data as GetPublicationInputs except Title and WarningMessages, which are not passed to
    /// Publication.GetUnpublicationInputs.
    /// </summary>
    public List<PublicationInput> GetUnpublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges>? shopifySalesChannels)
    {
        return Publication.GetUnpublicationInputs(shopifySalesChannels, SalesChannels, OnlineStorePublishDate); 
    }
}
