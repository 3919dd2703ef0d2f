/*
 * Turns the text of XML field elements from the source's product data into strings, numbers,
 * dates, booleans and enums, and each parser returns null rather than throwing when the text does
 * not parse. GetMultiXElements decides which elements make up a field that may hold several
 * values. Multi and SplitTrimMultiString then run a parser or the string reader over that list.
 * ToFormattedString picks a parser from the mapping's Type and renders the result in a given
 * culture. The class keeps no state, and only ToDateTime needs settings, for the shop's time zone.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Renraro.ShopifyConnector.Utils
{
    using Model;

    /// <summary>
    /// Reads typed values from the <c>&lt;Value&gt;</c> field wrappers used throughout the
    /// EC getProduct API.
    /// </summary>
    public static class EcApiParser
    {
        /// <summary>
        /// Appends the unit attribute after a space and trims, so a value 12 with unit mm gives "12
        /// mm" and an empty value with unit mm gives "mm"; the result is never null, only possibly
        /// empty.
        /// </summary>
        public static string ToString(XElement field)
        {
            var unit = field.Attribute("unit")?.Value;
            string text = field.Value + (string.IsNullOrEmpty(unit) ? "" : " " + unit);
            return text.Trim();
        }

        /// <summary>
        /// Uses the current culture's integer rules, so text such as 12.0 or an empty value yields
        /// null.
        /// </summary>
        public static int? ToInt(this XElement field) =>
            int.TryParse(field.Value, out int value) ? value : null;

        /// <summary>
        /// Dates without a time (e.g. 'Show on site from'), parsed under the invariant culture.
        /// </summary>
        public static DateTime? ToDate(XElement field) =>
            DateTime.TryParse(field.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value) ? value : null;

        /// <summary>
        /// Date + time (UpdStamp, VariantUpdatedIn, UpdatedIn). Values without an offset are
        /// resolved against the Shopify site time zone from the settings; values that carry an
        /// offset keep it.
        /// </summary>
        public static DateTimeOffset? ToDateTime(this XElement field, IEcSettings settings)
        {
            // Only text with no offset or Z suffix parses to an Unspecified kind. Text that
            // carries one gets another kind, skips this branch and is parsed again below with its
            // own offset kept.
            if (DateTime.TryParse(field.Value, out DateTime local) && local.Kind == DateTimeKind.Unspecified)
            {
                // The zone's offset at that wall-clock moment is used, so in a zone with daylight
                // saving time a summer and a winter timestamp get different offsets.
                TimeSpan offset = settings.ShopifyTimeZone.GetUtcOffset(local);
                return new DateTimeOffset(local, offset);
            }
            return DateTimeOffset.TryParse(field.Value, out DateTimeOffset value) ? value : null;
        }

        /// <summary>
        /// A DateTimeOffset from a value carrying an explicit UTC offset.
        /// </summary>
        public static DateTimeOffset? ToDateTimeUtc(this XElement field) =>
            DateTimeOffset.TryParse(field.Value, out DateTimeOffset value) ? value : null;

        public static float? ToFloat(XElement field) =>
            float.TryParse(field.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out float value) ? value : null;

        public static decimal? ToDecimal(this XElement field) =>
            decimal.TryParse(field.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal value) ? value : null;

        public static double? ToDouble(this XElement field) =>
            double.TryParse(field.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out double value) ? value : null;

        public static bool? ToBool(this XElement field)
        {
            // bool.TryParse accepts True or False in any letter case, with surrounding whitespace
            // allowed.
            bool? result = bool.TryParse(field.Value, out bool boolValue) ? boolValue : null;

            // Falls back to an integer, where 0 gives false and any other value, such as 1 or -1,
            // gives true; text like yes stays null.
            if (result is null && int.TryParse(field.Value, out int intValue))
                result = Convert.ToBoolean(intValue, CultureInfo.InvariantCulture);

            return result;
        }

        /// <summary>
        /// Names match case-insensitively, and Enum.TryParse also accepts a numeric string, so "7"
        /// yields 7 cast to TEnum even when no member has that value.
        /// </summary>
        public static TEnum? ToEnum<TEnum>(this XElement field)
            where TEnum : struct =>
            Enum.TryParse<TEnum>(field.Value.Replace("_", ""), true, out var result) ? result : null;

        /// <summary>
        /// Keeps only non-null parser results, so entries that fail to parse drop out without
        /// notice; the list may be empty but is never null.
        /// </summary>
        public static List<T> Multi<T>(this XElement field, Func<XElement, T?> parser)
        {
            List<T> result = [];

            foreach (var val in GetMultiXElements(field))
            {
                T? outVal = parser(val);

                if (outVal is not null)
                {
                    result.Add(outVal);
                }
            }

            return result;
        }

        /// <summary>
        ///  Gets the XElements from a wrapped tag
        /// </summary>
        /// <param name="field">Example &lt;Values &gt; &lt;LinkGroup ...(n)/&gt; &lt;/&gt;</param>
        public static List<XElement> GetMultiXElements(XElement field)
        {
            List<XElement> result = [];

            // Only direct children count. Child Value elements win, and Field children are used
            // only when there is no Value child at all.
            var values = field.Elements("Value");
            var fields = field.Elements("Field");

            if (values.Any())
            {
                foreach (var val in values)
                {
                    if (val is not null)
                    {
                        result.Add(val);
                    }
                }
            }
            else if (fields.Any())
            {
                foreach (var f in fields)
                {
                    if (f is not null)
                    {
                        result.Add(f);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(field.Value) && field is not null) // In this case it has been aliased
            {
                // With no Value or Field children, a field that has text of its own counts as a
                // single value; a field with no text gives an empty list.
                result.Add(field);
            }

            return result;
        }

        /// <summary>
        /// Each element's text, with any unit appended, is split at commas and trimmed, so elements
        /// "a, b" and "c" give a, b and c. Empty pieces are kept, and a unit lands on the last
        /// piece: 1,2 with unit cm gives "1" and "2 cm".
        /// </summary>
        public static List<string> SplitTrimMultiString(this XElement field)
        {
            List<string> result = [];
            List<XElement> xElements = GetMultiXElements(field);
            foreach (var val in xElements)
            {
                string? str = ToString(val);
                if (str is not null)
                {
                    result.AddRange(str.Split(',').Select(s => s.Trim()).ToList());
                }
            }

            return result;
        }

        /// <summary>
        /// The parser is chosen by an exact, case-sensitive match on mapping.Type. Any other type
        /// falls back to the string reader with its unit, and a value that does not parse renders
        /// as an empty string.
        /// </summary>
        public static string ToFormattedString(XElement value, CultureInfo culture, EcMapping mapping)
        {
            switch (mapping.Type)
            {
                case "Boolean":
                    // bool ignores the culture here, so the text is always True or False.
                    return ToBool(value)?.ToString(culture) ?? "";

                case "Date":
                    // "d" is the culture's short date pattern.
                    return ToDate(value)?.ToString("d", culture) ?? "";

                case "Number":
                    // Read as float, so digits beyond about seven significant places are lost
                    // before formatting.
                    return ToFloat(value)?.ToString(culture) ?? "";

                default:
                    return ToString(value) ?? "";
            }
        }
    }
}
