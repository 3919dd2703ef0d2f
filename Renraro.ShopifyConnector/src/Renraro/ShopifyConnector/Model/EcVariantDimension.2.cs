/*
 * Builds product option dimensions from XML, each with a default-culture caption, a 1-based
 * position and caption translations, and maps them to Shopify option inputs.
 * EcVariantOptionValue.Parse later fills each dimension's VariantOptionValues, which
 * ToShopifyCreateModel reads, so values must be parsed before create inputs are built.
 */
using Microsoft.Extensions.Options;
using System.Xml.Linq;
using System.Xml.XPath;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class EcVariantDimension
{
    public string FeatureName { get; } = "";

    public string Caption { get; } = "";

    public string? ShopifyGId { get; set; }

    public int SortOrder { get; }

    public List<EcVariantOptionValue> VariantOptionValues { get; } = [];

    public List<EcTranslation> Translations { get; set; } = [];

    private EcVariantDimension(XElement variantDimension, int sortOrder, IEcSettings ecSettings)
    {
        FeatureName = variantDimension.Element("FeatureName")?.Value ?? "";
        // Only the Captions/Caption child with the default culture sets Caption; without one it
        // stays empty, and matching and translations then use the empty text.
        Caption = variantDimension.XPathSelectElement($"Captions/Caption[@culture='{ecSettings.DefaultCulture}']")?.Value ?? "";
        SortOrder = sortOrder + 1;

        // Every Caption descendant whose culture differs from the default, including one with no
        // culture attribute, becomes a translation of the default caption; null parse results are
        // skipped.
        var nonDefaultCultureCaptions = variantDimension.Descendants("Caption").Where(f => (string?)f.Attribute("culture") != ecSettings.DefaultCulture.Name);

        foreach (var caption in nonDefaultCultureCaptions)
        {
            var translation = EcTranslation.ParseAsVariantOption(caption.Attribute("culture")?.Value, caption.Value ?? "", Caption);
            if (translation != null)
            {
                Translations.Add(translation);
            }
        }
    }

    public static IEnumerable<EcVariantDimension> Parse(IEnumerable<XElement>? variantDimensionElements, IEcSettings ecSettings)
    {
        var retVariants = new List<EcVariantDimension>();
        if (variantDimensionElements != null)
        {
            foreach (var variantDimension in variantDimensionElements)
            {
                // Passing the current count makes SortOrder 1-based: the first element gets 0 + 1
                // = 1, the third gets 2 + 1 = 3.
                retVariants.Add(new EcVariantDimension(variantDimension, retVariants.Count, ecSettings));
            }
        }
        return retVariants;
    }

    public OptionUpdateInput ToShopifyUpdateModel(string shopifyGid)
    {
        var optionUpdateInput = new OptionUpdateInput() { Id = shopifyGid, Name = Caption, Position = SortOrder };
        return optionUpdateInput;
    }

    public static List<OptionCreateInput> ToShopifyCreateModel(IEnumerable<EcVariantDimension>? ecVariants, IReadOnlyList<IGetProduct_Product_Options>? shopifyOptions = null)
    {
        var retVariants = new List<OptionCreateInput>();
        if (ecVariants != null)
        {
            foreach (var ecVariant in ecVariants)
            {
                // A dimension whose caption equals an existing Shopify option name
                // (case-sensitive) is skipped, so only missing options are created; with no
                // shopifyOptions every dimension is created.
                var shopifyVariant = shopifyOptions?.FirstOrDefault(o => o.Name == ecVariant.Caption);
                if (shopifyVariant == null)
                {
                    var variantOptionValues = EcVariantOptionValue.ToShopifyModel(ecVariant.VariantOptionValues);
                    var variant = new OptionCreateInput() { Name = ecVariant.Caption, Position = ecVariant.SortOrder, Values = variantOptionValues };
                    retVariants.Add(variant);
                }
            }
        }
        return retVariants;
    }
}
