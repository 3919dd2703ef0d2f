/*
 * One metafield value for a collection, product, variant or media item. The spec
 * "metafield|namespace|key[|type[|name]]" from the mapping gives namespace, key and type, and
 * ParseMetafield reads the value from the field element: list types become a JSON array, other
 * types the single value in the form the shop expects. The connector's own metafields (ItemId,
 * ImageSourceUrl, VideoSourceUrls) live in the Renraro-App-Data namespace. ParseFile turns the
 * uploaded files of one key into a file_reference metafield with a translation per culture.
 * Reference metafields hold backend keys until UpdatedProductReferences or
 * UpdatedCollectionReferences swap them for the shop ids.
 */
using System.Globalization;
using System.Text.Json;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.Utils;

namespace Renraro.ShopifyConnector.Model;

public class EcMetafield
{
    /// <summary>
    /// The spec as it was mapped, e.g. "metafield|custom|color|single_line_text_field|Color";
    /// translations are paired with their metafield through it.
    /// </summary>
    public string Metafield { get; }
    public string Namespace { get; } = "";
    public string Key { get; } = "";
    /// <summary>
    /// The type as given in the spec, so file_reference_image and the like are kept.
    /// </summary>
    public string Type { get; } = "single_line_text_field";
    public string Value { get; private set; } = "";
    public string? ShopifyGId { get; set; }
    public List<EcTranslation> Translations { get; } = [];

    public bool IsCollectionReferenceType => Type is "collection_reference" or "list.collection_reference";
    public bool IsProductReferenceType => Type is "product_reference" or "list.product_reference";
    private bool isList => Type.StartsWith("list.", StringComparison.InvariantCultureIgnoreCase);

    /// <summary>
    /// A metafield of the connector's own namespace.
    /// </summary>
    public EcMetafield(string key, string type, string value)
    {
        Namespace = EcMetafieldDefinition.AppDataNamespace;
        Key = key;
        Type = type;
        Value = value;
        Metafield = $"metafield|{Namespace}|{Key}|{Type}";
    }

    /// <summary>
    /// A file reference metafield from its spec and the shop ids of its files.
    /// </summary>
    public EcMetafield(string metafield, IEnumerable<string> ids) : this(metafield)
    {
        Value = isList ? JsonSerializer.Serialize(ids) : ids.FirstOrDefault() ?? "";
    }

    private EcMetafield(string metafield)
    {
        Metafield = metafield;
        var parts = metafield.Split('|');
        if (parts.Length >= 3)
        {
            Namespace = parts[1];
            Key = parts[2];
        }

        if (parts.Length >= 4 && !string.IsNullOrEmpty(parts[3]))
        {
            Type = parts[3];
        }
    }

    /// <summary>
    /// Never returns null: a spec with fewer than three parts adds an error message and gives a
    /// metafield without namespace and key.
    /// </summary>
    public static EcMetafield ParseMetafield(string key, XElement field, IEcSettings settings, ILogger<JaldeToClient> logger, List<string> errorMessages)
    {
        var metafield = new EcMetafield(key);
        if (string.IsNullOrEmpty(metafield.Key))
        {
            var message = $"The Metafield '{key}' is not mapped as 'metafield|<Namespace>|<Key>'";
            logger.LogError(message);
            errorMessages.Add(message);
            return metafield;
        }

        var valueType = EcMetafieldDefinition.ToShopifyType(metafield.Type);
        if (metafield.isList)
        {
            var itemType = valueType[5..];
            var values = field.Multi(v => parseValue(v, itemType, settings));
            metafield.Value = itemType.StartsWith("number_")
                ? "[" + string.Join(",", values) + "]"
                : JsonSerializer.Serialize(values);
        }
        else
        {
            metafield.Value = parseValue(field, valueType, settings) ?? "";
        }

        return metafield;
    }

    private static string? parseValue(XElement field, string type, IEcSettings settings)
    {
        return type switch
        {
            "boolean" => field.ToBool()?.ToString().ToLowerInvariant(),
            "number_integer" => field.ToInt()?.ToString(CultureInfo.InvariantCulture),
            "number_decimal" => field.ToDecimal()?.ToString(CultureInfo.InvariantCulture),
            "date" => EcApiParser.ToDate(field)?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            "date_time" => field.ToDateTime(settings)?.ToString("o", CultureInfo.InvariantCulture),
            _ => EcApiParser.ToString(field)
        };
    }

    /// <summary>
    /// Files are grouped by their metafield key. The files of the default culture make the value,
    /// the others a translation per culture; files the shop did not take (no id) are left out.
    /// </summary>
    public static IEnumerable<EcMetafield> ParseFile(List<EcFile> files, IEcSettings settings)
    {
        List<EcMetafield> result = [];
        foreach (var group in files.Where(f => f.ShopifyGId != null).GroupBy(f => f.MetafieldKey))
        {
            var defaultIds = group.Where(f => isDefaultCulture(f.Culture, settings)).Select(f => f.ShopifyGId!).ToList();
            if (!defaultIds.Any())
            {
                continue;
            }

            var metafield = new EcMetafield(group.Key, defaultIds);
            foreach (var culture in group.Where(f => !isDefaultCulture(f.Culture, settings)).GroupBy(f => f.Culture))
            {
                var translation = EcTranslation.ParseAsFileMetafield(group.Key, culture.Key, metafield, culture.Select(f => f.ShopifyGId!));
                if (translation != null)
                {
                    metafield.Translations.Add(translation);
                }
            }

            result.Add(metafield);
        }

        return result;
    }

    private static bool isDefaultCulture(string? culture, IEcSettings settings) =>
        string.IsNullOrEmpty(culture) || culture.Equals(settings.DefaultCulture.Name, StringComparison.InvariantCultureIgnoreCase);

    public MetafieldsSetInput ToShopifySetModel(string ownerGId)
    {
        return new MetafieldsSetInput()
        {
            OwnerId = ownerGId,
            Namespace = Namespace,
            Key = Key,
            Type = EcMetafieldDefinition.ToShopifyType(Type),
            Value = Value
        };
    }

    /// <summary>
    /// The value holds category keys; they are replaced by the shop ids of the synced collections.
    /// </summary>
    public void UpdatedCollectionReferences(IEnumerable<EcCategory> ecCategories, List<string> warnings)
    {
        updateReferences(key => ecCategories.FirstOrDefault(c => c.Key == key)?.ShopifyGId, "collection", warnings);
    }

    /// <summary>
    /// The value holds product keys; they are replaced by the shop ids of the synced products.
    /// </summary>
    public void UpdatedProductReferences(IEnumerable<EcProduct> ecProducts, List<string> warnings)
    {
        updateReferences(key => ecProducts.FirstOrDefault(p => p.Key == key)?.ShopifyGId, "product", warnings);
    }

    private void updateReferences(Func<string, string?> findShopifyGId, string kind, List<string> warnings)
    {
        var keys = isList
            ? JsonSerializer.Deserialize<List<string>>(string.IsNullOrEmpty(Value) ? "[]" : Value) ?? []
            : string.IsNullOrEmpty(Value) ? [] : [Value];

        List<string> ids = [];
        foreach (var key in keys)
        {
            // A value that already is a shop id is kept as it is.
            var id = key.StartsWith("gid://shopify/") ? key : findShopifyGId(key);
            if (id == null)
            {
                warnings.Add($"The {kind} reference '{key}' in the metafield '{Namespace}.{Key}' is not found in Shopify and ignored");
                continue;
            }

            ids.Add(id);
        }

        Value = isList ? JsonSerializer.Serialize(ids) : ids.FirstOrDefault() ?? "";
    }
}
