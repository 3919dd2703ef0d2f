/*
 * Reads one variant instance from source XML and registers its value with the matching dimension,
 * so that each distinct value appears once in that dimension's list. A new value gets a 0-based
 * SortOrder equal to the list count at the time it is added. A repeated value returns the existing
 * object and does not read that instance's translations again.
 */
using System.Xml.Linq;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class EcVariantOptionValue
{
    public EcVariantDimension VariantDimension { get; }

    public string Value { get;  } = "";

    public string ShopifyGId { get; set; }

    private EcVariantOptionValue(EcVariantDimension variantDimension, string value, int sortOrder)
    {
        VariantDimension = variantDimension;
        Value = value;
        SortOrder = sortOrder;
    }

    public static EcVariantOptionValue Parse(XElement variantInstance, IEnumerable<EcVariantDimension> variantDimensions, IEcSettings settings)
    {
        var dimensionName = variantInstance.Element("DimensionName")?.Value;
        // A missing DimensionName gives null, and Equals(null) is false, so such an instance, like
        // one naming an unknown dimension, returns null.
        EcVariantDimension dimension = variantDimensions.FirstOrDefault(v => v.FeatureName.Equals(dimensionName));
        if (dimension == null)
        {
            return null;
        }
        
        // A Field without a culture attribute counts as the default-culture value; the first
        // matching Field wins, and no match gives "".
        XElement field = variantInstance.Descendants("Field").FirstOrDefault(f 
            => (string)f.Attribute("culture") == settings.DefaultCulture.Name || f.Attribute("culture") == null);

        string value = "";
        value = field?.Value ?? "";

        // Values are compared exactly, so "Red" and "red" become two separate option values.
        EcVariantOptionValue optionValue = dimension.VariantOptionValues.FirstOrDefault(x => x.Value.Equals(value, StringComparison.InvariantCulture));

        if (optionValue == null)
        {
            optionValue = new EcVariantOptionValue(dimension, value, dimension.VariantOptionValues.Count);
            dimension.VariantOptionValues.Add(optionValue);
                
            // A Field without a culture attribute also passes this filter and reaches the parser
            // with a null culture.
            IEnumerable<XElement> fields = variantInstance.Descendants("Field").Where(f
                    => (string)f.Attribute("culture") != settings.DefaultCulture.Name);
                
            foreach (var translatedField in fields)
            {
                var translation = EcTranslation.ParseAsVariantOptionValue(translatedField.Attribute("culture")?.Value,
                    translatedField.Value ?? "", value);
                if (translation != null)
                {
                    optionValue.Translations.Add(translation);
                }
            }
        }

        return optionValue;
    }

    public int SortOrder { get; }

    public List<EcTranslation> Translations { get; set; } = new();

    /// <summary>
    /// Keeps first-seen order; only the name is sent, not SortOrder or translations.
    /// </summary>
    public static List<OptionValueCreateInput> ToShopifyModel(List<EcVariantOptionValue> ecVariantOptionValues)
    {
        var values = new List<OptionValueCreateInput>();
        foreach (var optionValue in ecVariantOptionValues)
        {
            var value = new OptionValueCreateInput { Name = optionValue.Value };
            values.Add(value);
        }

        return values;
    }
}
