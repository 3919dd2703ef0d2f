/*
 * Parses variant instance XML into option values attached to their dimension, keeping one value
 * per distinct default-culture text, and maps value lists to Shopify inputs. Parse adds to the
 * dimension's shared VariantOptionValues list, so dimensions must already exist, and a repeated
 * value returns the stored instance.
 */
using System.Xml.Linq;
using System.Xml.XPath;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class EcVariantOptionValue
{
    public EcVariantDimension VariantDimension { get; }

    public string Value { get; } = "";

    public string? ShopifyGId { get; set; }

    public int SortOrder { get; }

    public List<EcTranslation> Translations { get; set; } = [];

    private EcVariantOptionValue(EcVariantDimension variantDimension, string value, int sortOrder)
    {
        VariantDimension = variantDimension;
        Value = value;
        SortOrder = sortOrder;
    }

    public static EcVariantOptionValue? Parse(XElement variantInstance, IEnumerable<EcVariantDimension> variantDimensions, IEcSettings settings)
    {
        var dimensionName = variantInstance.Element("DimensionName")?.Value;
        // Matching is by exact FeatureName; a missing or unknown DimensionName returns null.
        var parent = variantDimensions.FirstOrDefault(v => v.FeatureName.Equals(dimensionName));
        if (parent == null)
        {
            return null;
        }

        // The first Field with the default culture or no culture attribute gives the value; with
        // none the value is empty.
        var defaultCultureNode = variantInstance.Descendants("Field").FirstOrDefault(f => (string?)f.Attribute("culture") == settings.DefaultCulture.Name || f.Attribute("culture") == null);

        var value = "";
        value = defaultCultureNode?.Value ?? "";

        var existing = parent.VariantOptionValues.FirstOrDefault(x => x.Value.Equals(value, StringComparison.InvariantCulture));
        if (existing == null)
        {
            // Only add the value once and only from the default culture's feature
            existing = new EcVariantOptionValue(parent, value, parent.VariantOptionValues.Count);
            // SortOrder was the list count before this add, so it is 0-based: the third distinct
            // value gets 2, unlike the 1-based dimensions.
            parent.VariantOptionValues.Add(existing);

            // Translations come only from the instance that first creates the value; later
            // instances of the same value add none.
            var nonDefaultCultureCaptions = variantInstance.Descendants("Field").Where(f => (string?)f.Attribute("culture") != settings.DefaultCulture.Name);
            foreach (var caption in nonDefaultCultureCaptions)
            {
                var translation = EcTranslation.ParseAsVariantOptionValue(caption.Attribute("culture")?.Value, caption.Value ?? "", value);
                if (translation != null)
                {
                    existing.Translations.Add(translation);
                }
            }
        }
        return existing;
    }

    public static List<OptionValueCreateInput> ToShopifyModel(List<EcVariantOptionValue> ecVariantOptionValues)
    {
        var retVariants = new List<OptionValueCreateInput>();
        foreach (var ecVariantOptionValue in ecVariantOptionValues)
        {
            // Only the default-culture text is sent, in input order; translations and SortOrder
            // are not.
            var optionsCreateInput = new OptionValueCreateInput() { Name = ecVariantOptionValue.Value };
            retVariants.Add(optionsCreateInput);
        }
        return retVariants;
    }
}
