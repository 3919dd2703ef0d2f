/*
 * Reads product mapping entries from an XML response into EcMapping objects. For each entry it
 * reads the target name and kind fields, plus caption, unit, abbreviation and help texts for a
 * single culture. Parse walks every Mapping element under the fixed root path and builds one
 * object per element, and the constructor does the per-element reading.
 */
using System.Globalization;

namespace Renraro.ShopifyConnector.Model;



public class EcMapping
{
    /// <summary>
    /// Absolute XPath used by Parse. Mapping elements outside this exact path are not picked up.
    /// </summary>
    public const string rootPathforMapping = "/Response/Result/Channel/Product/Mappings/Mapping";

    public int? Id { get; }    
    public string EcName { get; }
    public string OutputKind { get; }
    public string ExpressionType { get;  }
    public string Type { get; }
    
    #region culture properties
    public string Caption { get; } = "";

    public string CaptionAlternative { get;  } = "";
    public string Unit { get;} = "";
    public string Abbreviation { get;} = "";
    public string HelpText { get; } = "";
    #endregion
    
    
    /// <summary>
    /// Any missing child element yields an empty string. Id stays null unless both Feature and
    /// Feature/Id exist.
    /// </summary>
    public EcMapping(XElement mapping, CultureInfo culture)
    {
        EcName = mapping.Element("To")?.Value ?? "";
        OutputKind = mapping.Element("OutputKind")?.Value ?? "";
        ExpressionType = mapping.Element("ExpressionType")?.Value ?? "";
        Type = mapping.Element("Type")?.Value ?? "";
        var xFeature = mapping.Element("Feature");
        if (xFeature is not null)
        {
            var xId = xFeature.Element("Id");
            if (xId is not null)
            {
                Id = xId.ToInt();
            }
            // The culture is formatted into the attribute filter by its string form, such as
            // de-DE. Only the first matching caption is taken, and a culture with no matching
            // entry leaves the text empty.
            Caption = xFeature.XPathSelectElement($"Captions/Caption[@culture='{culture}']")?.Value ?? "";  
            Unit = xFeature.XPathSelectElement($"Units/Unit[@culture='{culture}']")?.Value ?? "";  
            CaptionAlternative = xFeature.XPathSelectElement($"CaptionAlternatives/CaptionAlternative[@culture='{culture}']")?.Value ?? "";  
            Abbreviation = xFeature.XPathSelectElement($"Abbreviations/Abbreviation[@culture='{culture}']")?.Value ?? "";  
            HelpText = xFeature.XPathSelectElement($"HelpTexts/HelpText[@culture='{culture}']")?.Value ?? "";  
        }
    }
    
    public static List<EcMapping> Parse(XDocument mappings, CultureInfo culture)
    {
        var response = new List<EcMapping>();
        // Results keep document order. A document with no matching elements returns an empty list,
        // not null.
        foreach (var mapping in mappings.XPathSelectElements(rootPathforMapping))
        {
            response.Add(new EcMapping(mapping, culture));
        }
        return response;
    }
}
