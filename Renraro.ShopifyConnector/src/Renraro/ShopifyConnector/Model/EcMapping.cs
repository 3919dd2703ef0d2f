/*
 * Reads product mapping entries from the channel response. Parse takes every Mapping element at
 * one fixed absolute path, and each entry copies its target name, output kind, expression type and
 * type, plus the feature texts for one culture.
 */
using System.Globalization;
using System.Xml.Linq;
using System.Xml.XPath;
using Renraro.ShopifyConnector.Utils;

namespace Renraro.ShopifyConnector.Model
{
    public class EcMapping
    {
        /// <summary>
        /// Absolute path, so only Mapping elements at exactly this depth below Response are read.
        /// </summary>
        public const string rootPathforMapping = "/Response/Result/Channel/Product/Mappings/Mapping";

        public int? Id { get; }
        public string EcName { get; }
        public string OutputKind { get; }
        public string ExpressionType { get; }
        public string Type { get; }
        public string Caption { get; } = "";
        public string CaptionAlternative { get; } = "";
        public string Unit { get; } = "";
        public string Abbreviation { get; } = "";
        public string HelpText { get; } = "";

        public EcMapping(XElement mapping, CultureInfo culture)
        {
            EcName = mapping.Element("To")?.Value ?? "";
            OutputKind = mapping.Element("OutputKind")?.Value ?? "";
            ExpressionType = mapping.Element("ExpressionType")?.Value ?? "";
            Type = mapping.Element("Type")?.Value ?? "";

            // Id stays null without a Feature/Id element, and all feature texts stay empty without
            // a Feature element.
            var feature = mapping.Element("Feature");
            if (feature != null)
            {
                var featureId = feature.Element("Id");
                if (featureId != null)
                {
                    Id = featureId.ToInt();
                }

                // The culture is inserted as its name, such as "de-DE", and a text missing for
                // that culture gives an empty string.
                Caption = feature.XPathSelectElement($"Captions/Caption[@culture='{culture}']")?.Value ?? "";
                Unit = feature.XPathSelectElement($"Units/Unit[@culture='{culture}']")?.Value ?? "";
                CaptionAlternative = feature.XPathSelectElement($"CaptionAlternatives/CaptionAlternative[@culture='{culture}']")?.Value ?? "";
                Abbreviation = feature.XPathSelectElement($"Abbreviations/Abbreviation[@culture='{culture}']")?.Value ?? "";
                HelpText = feature.XPathSelectElement($"HelpTexts/HelpText[@culture='{culture}']")?.Value ?? "";
            }
        }

        public static List<EcMapping> Parse(XDocument mappings, CultureInfo culture)
        {
            var shopifyItems = new List<EcMapping>();
            var mappingnode = mappings.XPathSelectElements(rootPathforMapping);

            foreach (var mapping in mappingnode)
            {
                shopifyItems.Add(new EcMapping(mapping, culture));
            }

            return shopifyItems;
        }
    }
}
