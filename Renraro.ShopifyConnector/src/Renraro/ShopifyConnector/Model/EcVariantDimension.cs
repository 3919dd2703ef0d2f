/*
 * Builds a product's variant dimensions (its option axes) from source XML and turns them into
 * Shopify option inputs. Parse makes one dimension per element in input order and reads its
 * default-culture caption and the other cultures' captions as translations. VariantOptionValues
 * starts empty and is filled only by EcVariantOptionValue.Parse, so a create model built before
 * that step carries no values.
 */
using System.Xml.Linq;
using System.Xml.XPath;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class EcVariantDimension
{
    public string FeatureName { get;  } = "";

    public string Caption { get;  } = "";

    public string ShopifyGId { get; set; }

    public List<EcVariantOptionValue> VariantOptionValues { get; } = new();

    public int SortOrder { get; }

    public List<EcTranslation> Translations { get; set; } = new();

    private EcVariantDimension(XElement variantDimension, int sortOrder, IEcSettings ecSettings)
    {
        FeatureName = variantDimension.Element("FeatureName")?.Value ?? "";
        // Takes the caption whose culture attribute equals the default culture; if there is none,
        // Caption is "" and that empty name is what Shopify receives.
        Caption = variantDimension.XPathSelectElement($"Captions/Caption[@culture='{ecSettings.DefaultCulture}']")?.Value ?? "";
        // Positions are 1-based: Parse passes the list count before adding, so the first element
        // gets 0 + 1 = 1 and the third gets 3.
        SortOrder = sortOrder + 1;

        // Descendants also finds nested captions, and a Caption with no culture attribute casts to
        // null, passes this filter and reaches the parser with a null culture.
        IEnumerable<XElement> captions =  variantDimension.Descendants("Caption").Where(f 
                    => (string)f.Attribute("culture") != ecSettings.DefaultCulture.Name);

        foreach (XElement caption in captions)
        {
            var translation = EcTranslation.ParseAsVariantOption(caption.Attribute("culture")?.Value, caption.Value ?? "", Caption);
            // The parser can return null, and such a caption is simply skipped.
            if (translation != null)
            {
                Translations.Add(translation);
            }
        }
    }

    /// <summary>
    /// A null sequence gives an empty list rather than an exception.
    /// </summary>
    public static IEnumerable<EcVariantDimension> Parse(IEnumerable<XElement> variantDimensionElements, IEcSettings ecSettings)
    {
        var variantDimensions = new List<EcVariantDimension>();
        if (variantDimensionElements != null)
        {
            foreach (var variantDimension in variantDimensionElements)
            {
                variantDimensions.Add(new EcVariantDimension(variantDimension, variantDimensions.Count, ecSettings));
            }
        }

        return variantDimensions;
    }

    public OptionUpdateInput ToShopifyUpdateModel(string shopifyGid)
    {
        return new OptionUpdateInput { Id = shopifyGid, Name = Caption, Position = SortOrder };
    }

    /// <summary>
    /// Options are matched to existing Shopify options by exact, case-sensitive caption, and only
    /// unmatched dimensions are returned; with shopifyOptions null every dimension is created.
    /// </summary>
    public static List<OptionCreateInput> ToShopifyCreateModel(IEnumerable<EcVariantDimension> ecVariants, IReadOnlyList<IGetProduct_Product_Options> shopifyOptions = null)
    {
        var result = new List<OptionCreateInput>();

        if (ecVariants != null)
        {
            foreach (var ecVariant in ecVariants)
            {
                IGetProduct_Product_Options option = shopifyOptions?.FirstOrDefault(o => o.Name == ecVariant.Caption);
                if (option == null)
                {
                    var values = EcVariantOptionValue.ToShopifyModel(ecVariant.VariantOptionValues);
                    var poff = new OptionCreateInput
                    {
                        Name = ecVariant.Caption,
                        Position = ecVariant.SortOrder,
                        Values = values
                    };
                    result.Add(poff);
                }
            }
        }

        return result;
    }
}
