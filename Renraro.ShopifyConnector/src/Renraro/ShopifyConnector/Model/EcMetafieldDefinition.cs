/*
 * Turns the channel's XML mapping elements into metafield definitions and then into create or
 * update inputs for the shop's GraphQL API. Parse reads category, product and variant mappings in
 * that order and tags each with the Collection, Product or Productvariant owner.
 * addIfMappingIsAMetafield keeps only two kinds of mapping: those whose To value is a
 * "metafield|..." spec, and attachment mappings. The Type setter turns image and video file types
 * into the API's generic file reference types and keeps the Image or Video choice in
 * FileTypeOption. toValidations turns that choice into a file_type_options validation for both
 * input kinds.
 */
using System.Globalization;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class EcMetafieldDefinition
{
    /// <summary>
    /// Absolute XPath paths from the document root, used only by Parse.
    /// </summary>
    public const string rootPathforProductMapping = "/Response/Result/Channel/Product/Mappings/Mapping";
    public const string rootPathforProductVariantMapping = "/Response/Result/Channel/Variant/Mappings/Mapping";
    public const string rootPathforCategoryMapping = "/Response/Result/Channel/Category/Mappings/Mapping";

    public const string fileNamespace = "RenraroFile";
    /// <summary>
    /// Definitions built by the public constructor always get this namespace, and
    /// addIfMappingIsAMetafield rejects mapped metafields that name it.
    /// </summary>
    public const string AppDataNamespace = "Renraro-App-Data";
    public const string ItemIdKey = "ItemId";
    public const string ImageSourceUrl = "ImageSourceUrl";
    public const string VideoSourceUrls = "VideoSourceUrls";

    public const string FileTypeOptionsValidationName = "file_type_options";

    public MetafieldOwnerType OwnerType { get; }

    private string type = "single_line_text_field";

    public string Type
    {
        get { return type;}
        // Both derived values come from the same raw value, so "list.file_reference_video" gives
        // Type "list.file_reference" and FileTypeOption "Video". Setting Type again with an
        // already converted value such as "file_reference" resets FileTypeOption to null.
        set
        {
            type = ToShopifyType(value);
            FileTypeOption = ToFileTypeOption(value);
        }
    }

    public string? FileTypeOption { get;private set; }

    /// <summary>
    /// The match ignores case because of ToLower, and any other type returns null, so that
    /// definition gets no validation.
    /// </summary>
    public static string? ToFileTypeOption(string type)
    {
        switch (type.ToLower())
        {
            case "file_reference_image":
            case "list.file_reference_image":
                return "Image";
            case "file_reference_video":
            case "list.file_reference_video":
                return "Video";
        }
        return null;
    }

    /// <summary>
    /// Unknown types are returned as given, without lowercasing, so an empty type stays empty.
    /// </summary>
    public static string ToShopifyType(string type)
    {
        switch (type.ToLower())
        {
            case "file_reference_image":
            case "file_reference_video":
                return "file_reference";
            case "list.file_reference_image":
            case "list.file_reference_video":
                return "list.file_reference";
            
        }

        return type;
    }

    public EcMapping? Mapping { get; set; }
    public string Key { get; } = "";
    public string Name { get; set; } = "";
    public string Description { get; set; } = "";
    public string Namespace { get; set; } = "";



    public EcMetafieldDefinition(MetafieldOwnerType ownerType, string key, string type , string name, string description)
    {
        Namespace = AppDataNamespace;
        Key = key;
        OwnerType = ownerType; 
        Type = type;
        Name = name;
        Description = description;
    }
    /// <summary>
    /// name and description may be null; ToGrapqlModel and ToGrapqlUpdateModel test them with
    /// IsNullOrEmpty, so null acts like empty.
    /// </summary>
    private EcMetafieldDefinition(MetafieldOwnerType ownerType, EcMapping? mapping, string @namespace,  string key, string type , string? name=null, string? description=null)
    {
        OwnerType = ownerType;
        Mapping = mapping;
        Namespace = @namespace;
        Key = key;
        Type = type;
        Name = name;
        Description = description;
    }

    /// <summary>
    /// The result keeps the order categories, products, variants, and duplicate namespace/key pairs
    /// are not removed.
    /// </summary>
    public static List<EcMetafieldDefinition> Parse(XDocument mappings, ILogger<JaldeToClient> logger, CultureInfo culture)
    {
        List<EcMetafieldDefinition> result = [];
        var mappingCategories = mappings.XPathSelectElements(rootPathforCategoryMapping);
        foreach (var mapping in mappingCategories)
        {
            addIfMappingIsAMetafield(logger, culture, result, MetafieldOwnerType.Collection, mapping);
        }


        var mappingProducts = mappings.XPathSelectElements(rootPathforProductMapping);
        foreach (var mapping in mappingProducts)
        {
            addIfMappingIsAMetafield(logger, culture, result, MetafieldOwnerType.Product, mapping);
        }

        var mappingProductVariants = mappings.XPathSelectElements(rootPathforProductVariantMapping);
        foreach (var mapping in mappingProductVariants)
        {
            addIfMappingIsAMetafield(logger, culture, result, MetafieldOwnerType.Productvariant, mapping);
        }

        return result;
    }

    private static void addIfMappingIsAMetafield(ILogger<JaldeToClient> logger, CultureInfo culture, List<EcMetafieldDefinition> result, MetafieldOwnerType ownerType, XElement mapping)
    {
        EcMapping ecMapping = new EcMapping(mapping, culture);
        // The prefix match ignores case, and a mapping without a To element counts as not a
        // metafield.
        if (mapping.Element("To")?.Value?.StartsWith("metafield|",StringComparison.InvariantCultureIgnoreCase) ?? false)
        {
           var parts = mapping.Element("To")?.Value?.Split('|');
            // Expected form is metafield|namespace|key[|type[|name]]; for example
            // "metafield|custom|color|single_line_text_field|Color" gives namespace custom, key
            // color and name Color. Specs with fewer than three parts are logged and skipped, and
            // parts after the fifth are ignored.
            if (parts == null || parts.Length < 3)
            {
                logger.LogError("The Metafield "+mapping.Element("To")?.Value+" is mot mapped as 'metafield|<Namespace>|<Key>'");
                return;
            }
           
            var @namespace = "";
            var key = "";
            var type = "";
            string? name = null;
            if (parts.Length >= 2)
            {
                @namespace = parts[1];
                // The reserved namespace is matched without regard to case, so "renraro-app-data"
                // is rejected too.
                if (@namespace.Equals(AppDataNamespace, StringComparison.InvariantCultureIgnoreCase))
                {
                    logger.LogWarning($"The Metafield '{string.Join("|", parts)}' use a 'reserved for internal use' Namespace '{AppDataNamespace}' and ignored.");
                    return;
                }
            }
            if (parts.Length >= 3)
            {
                key = parts[2];
            }
            // Without a fourth part the type stays "", and the Type setter passes it through
            // unchanged.
            if (parts.Length >= 4)
            {
                type = parts[3];
            }

            if (parts.Length >= 5)
            {
                name = parts[4];
            }
            
            result.Add(new EcMetafieldDefinition(ownerType, ecMapping, @namespace, key, type, name));

        }
        else if (mapping.Element("OutputKind")?.Value.Equals("Attachment",StringComparison.InvariantCultureIgnoreCase) ?? false)
        {
            // The whole To value becomes the key. Plain "file_reference" sets no FileTypeOption,
            // so attachment definitions carry no file type validation.
            var @namespace = fileNamespace;
            var key = mapping.Element("To")?.Value ?? "";
            var type = "file_reference";
            if (!string.IsNullOrEmpty(key))
            {
                result.Add(new EcMetafieldDefinition(ownerType, ecMapping, @namespace, key, type));
            }
            else
            {
                logger.LogError("The File Attachment mapping "+mapping.Element("From")?.Value+" has a empty To mapping");
            }
        }
    }

    /// <summary>
    /// Create input includes Type. Name falls back to Key when empty, so a definition without a
    /// fifth spec part is named after its key.
    /// </summary>
    public MetafieldDefinitionInput ToGrapqlModel()
    {
        var m =  new MetafieldDefinitionInput()
        {
            Namespace = Namespace,
            Key = Key,
            OwnerType = OwnerType,
            Type = Type,
        };
        if (!string.IsNullOrEmpty(Name))
        {
            m.Name = Name;
        }
        else
        {
            m.Name= Key;
        }
        if (!string.IsNullOrEmpty(Description))
        {
            m.Description = Description;
        }
        var validations = toValidations();
        if (validations != null)
        {
            m.Validations = validations;
        }
        return m;
    }

    /// <summary>
    /// Update input omits Type and has no Name fallback, so an empty Name or Description is left
    /// unset.
    /// </summary>
    public MetafieldDefinitionUpdateInput ToGrapqlUpdateModel()
    {
        var m =  new MetafieldDefinitionUpdateInput()
        {
            Namespace = Namespace,
            Key = Key,
            OwnerType = OwnerType,
        };
        if (!string.IsNullOrEmpty(Name))
        {
            m.Name = Name;
        }
        if (!string.IsNullOrEmpty(Description))
        {
            m.Description = Description;
        }
        var validations = toValidations();
        if (validations != null)
        {
            m.Validations = validations;
        }
        return m;
    }
    

    private List<MetafieldDefinitionValidationInput>? toValidations()
    {
        if (string.IsNullOrEmpty(FileTypeOption))
        {
            return null;
        }
        
        // A single validation whose value is a JSON array holding the option, for example
        // ["Image"].
        return new() { new()
        {
            Name = FileTypeOptionsValidationName,
            Value ="[\""+FileTypeOption+"\"]"
        }};
    }
    
    
}
