// Builds a GetConfiguration response (/Response/Result/Channel with Settings, Languages and the
// product mappings the settings require) for the rule tests, shaped like the backend spec's
// example: English is "en", Danish is "da".
using System.Xml.Linq;
using Microsoft.Extensions.Logging.Abstractions;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;

namespace Renraro.ShopifyConnector.Tests.Rules;

internal static class SettingsXml
{
    /// <summary>Each pair is a Setting; a null value leaves the Value element out.</summary>
    public static XDocument Build(params (string Name, string? Value)[] settings) =>
        new(new XElement("Response",
            new XElement("Result",
                new XElement("Channel",
                    new XElement("Settings", settings.Select(s => new XElement("Setting",
                        new XElement("Name", s.Name),
                        s.Value == null ? null : new XElement("Value", s.Value)))),
                    new XElement("Languages",
                        Language("English", "en"),
                        Language("Danish", "da")),
                    new XElement("Product",
                        new XElement("Mappings",
                            Mapping("ItemNo", "Key"),
                            Mapping("ShopifyProductId", "SyncID"),
                            Mapping("ShopifySyncDate", "SyncDate")))))));

    /// <summary>Valid settings (TimeZone UTC, default language English) plus the given ones.</summary>
    public static EcSettings Settings(params (string Name, string? Value)[] extra) =>
        new(Build([("TimeZone", "UTC"), ("ShopifyDefaultLanguage", "English"), .. extra]),
            NullLogger<JaldeToClient>.Instance);

    private static XElement Language(string name, string culture) =>
        new("Language", new XElement("RenraroLanguageName", name), new XElement("ECommerceCultureId", culture));

    private static XElement Mapping(string from, string to) =>
        new("Mapping", new XElement("From", from), new XElement("To", to),
            new XElement("OutputKind", "Field"), new XElement("ExpressionType", "Feature"), new XElement("Type", "String"));
}
