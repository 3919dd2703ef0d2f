using System.Globalization;
using System.Xml.Linq;
using Renraro.ShopifyConnector.Model;

namespace Renraro.ShopifyConnector.Utils;

/// <summary>
/// Parse ECAPI xml fields
/// </summary>
public static class EcApiParser
{
    /// <summary>
    /// Formats a string value from Ec
    /// </summary>
    /// <param name="field"></param>
    /// <returns></returns>
    public static string ToString(XElement field)
    {
        var unit = field.Attribute("unit")?.Value;
        var formatted = $"{field.Value}" + (!string.IsNullOrEmpty(unit) ? $" {unit}" : "");
        return formatted.Trim();
    }

    /// <summary>
    /// Formats an int value from Ec
    /// </summary>
    /// <param name="field"></param>
    /// <returns></returns>
    public static int? ToInt(XElement field)
    {
        return int.TryParse(field.Value, out var value) ? value : null;
    }

    /// <summary>
    /// Formats an date value from Ec into <see cref="DateTime"/>
    /// </summary>
    /// <param name="field"></param>
    /// <returns></returns>
    public static DateTime? ToDate(XElement field)
    {
        return DateTime.TryParse(field.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var value) ? value : null;
    }

    /// <summary>
    /// Formats an datetime value from Ec into <see cref="DateTimeOffset"/>
    /// </summary>
    /// <param name="field"></param>
    /// <param name="settings"></param>
    /// <returns></returns>
    public static DateTimeOffset? ToDateTime(XElement field, IEcSettings settings)
    {
        DateTimeOffset? value = null;

        if (DateTime.TryParse(field.Value, out DateTime unspecifiedDateTime) && unspecifiedDateTime.Kind == DateTimeKind.Unspecified)
        {
            TimeSpan offset = settings.ShopifyTimeZone.GetUtcOffset(unspecifiedDateTime);
            value = new DateTimeOffset(unspecifiedDateTime, offset);
        }
        else
        {
            value = DateTimeOffset.TryParse(field.Value, out DateTimeOffset dateTimeOffset) ? dateTimeOffset : null;
        }
        
        return value;
    }

    /// <summary>
    /// Formats an datetime value from Ec into <see cref="DateTimeOffset"/>
    /// </summary>
    /// <param name="field"></param>
    /// <returns></returns>
    public static DateTimeOffset? ToDateTimeUtc(XElement field)
    {
        return DateTimeOffset.TryParse(field.Value, out var value) ? value : null;
    }

    /// <summary>
    /// Formats an float value from Ec
    /// </summary>
    /// <param name="field"></param>
    /// <returns></returns>
    public static float? ToFloat(XElement field)
    {
        return float.TryParse(field.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var value) ? value : null;
    }
    
    public static decimal? ToDecimal(XElement field)
    {
        return decimal.TryParse(field.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var value) ? value : null;
    }

    /// <summary>
    /// Formats an double value from Ec
    /// </summary>
    /// <param name="field"></param>
    /// <returns></returns>
    public static double? ToDouble(XElement field)
    {
        return double.TryParse(field.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var value) ? value : null;
    }

    /// <summary>
    /// Formats a bool value from Ec
    /// </summary>
    /// <param name="field"></param>
    /// <returns></returns>
    public static bool? ToBool(XElement field)
    {
        var value = bool.TryParse(field.Value, out var boolValue) ? boolValue : (bool?)null;
        if (!value.HasValue && int.TryParse(field.Value, out var intValue))
        {
            value = Convert.ToBoolean(intValue, CultureInfo.InvariantCulture);
        }

        return value;
    }

    /// <summary>
    /// Formats an enum value from Ec
    /// </summary>
    /// <param name="field"></param>
    /// <typeparam name="TEnum"></typeparam>
    /// <returns></returns>
    public static TEnum? ToEnum<TEnum>(XElement field) where TEnum: struct
    {
        return Enum.TryParse<TEnum>(field.Value, ignoreCase: true, out var value) ? value : null;
    }

    /// <summary>
    /// Loops multi fields and parses the values with the parser
    /// </summary>
    /// <param name="field"></param>
    /// <param name="parser"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static List<T> Multi<T>(XElement field, Func<XElement, T?> parser)
    {
        var multiElements = GetMultiXElements(field);
        var multi = new List<T>();
        foreach (var el in multiElements)
        {
            var parsed = parser(el);
            if (parsed != null)
            {
                multi.Add(parsed);
            }
        }

        return multi;
    }

    /// <summary>
    /// Gets a list of multi elements from the field element
    /// </summary>
    /// <param name="field"></param>
    /// <returns></returns>
    public static List<XElement> GetMultiXElements(XElement field)
    {
        var multi = new List<XElement>();

        var valueElements = field.Elements("Value");
        var fieldElements = field.Elements("Field");
        var hasValueElements = valueElements.Any();
        var hasFieldElements = fieldElements.Any();

        if (hasValueElements)
        {
            foreach (var el in valueElements)
            {
                if (el == null) continue;
                multi.Add(el);
            }
        }
        else if (hasFieldElements)
        {
            foreach (var el in fieldElements)
            {
                if (el == null) continue;
                multi.Add(el);
            }
        } 
        else if(!string.IsNullOrEmpty(field.Value))
        {
            multi.Add(field);
        }

        return multi;
    } 
    
    public static List<string> SplitTrimMultiString(XElement field)
    {
        var multi = new List<string>();
        var elements = GetMultiXElements(field);
        foreach (var element in elements)
        {
            var str = ToString(element);
            if (str != null)
            {
                multi.AddRange(str.Split(',').Select(s => s.Trim()).ToList());
            }
        }

        return multi;
    }

    public static string ToFormattedString(XElement value, CultureInfo culture, EcMapping mapping)
    {
        switch (mapping.Type)
        {
            case "Boolean":
                return ToBool(value)?.ToString(culture) ?? "";
            case "Date":
                return ToDate(value)?.ToString("d", culture) ?? "";
            case "Number":
                return ToFloat(value)?.ToString(culture) ?? "";
            default:
                return ToString(value) ?? "";
        }
    }
}
