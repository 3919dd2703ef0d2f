using Microsoft.Extensions.Logging.Abstractions;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class EcSettingsTests
{
    private static EcSettings Parse(string? timeZone, string? defaultLanguage)
    {
        var settings = new List<(string, string?)> { ("ShopifyTimeZone", "Europe/Copenhagen") };
        if (defaultLanguage != null) settings.Add(("ShopifyDefaultLanguage", defaultLanguage));
        // TimeZone last: the check must not depend on where the setting appears.
        if (timeZone != null) settings.Add(("TimeZone", timeZone));
        return new EcSettings(SettingsXml.Build(settings.ToArray()), NullLogger<JaldeToClient>.Instance);
    }

    [Theory]
    [InlineData(null, "English", "The Shopify Connector need TimeZone = UTC in the settings")]
    [InlineData("Europe/Copenhagen", "English", "The Shopify Connector need TimeZone = UTC in the settings")]
    [InlineData("UTC", null, "The Shopify Connector need a ShopifyDefaultLanguage setting")]
    public void Refuses_settings_without_a_UTC_TimeZone_or_a_default_language(string? timeZone, string? defaultLanguage, string message)
    {
        var ex = Assert.ThrowsAny<Exception>(() => Parse(timeZone, defaultLanguage));
        Assert.Equal(message, ex.Message);
    }

    [Theory]
    [InlineData("utc", "danish", "da")]
    [InlineData("UTC", "Klingon", "en-US")]
    public void Accepts_UTC_in_any_case_and_takes_the_default_culture_from_the_languages(string timeZone, string defaultLanguage, string culture)
    {
        Assert.Equal(culture, Parse(timeZone, defaultLanguage).DefaultCulture.Name);
    }
}
