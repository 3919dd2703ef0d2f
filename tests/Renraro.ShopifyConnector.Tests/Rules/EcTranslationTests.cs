using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Microsoft.Extensions.Logging.Abstractions;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class EcTranslationTests
{
    private static readonly EcSettings settings = SettingsXml.Settings();

    private static string Sha256Hex(string text) => Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(text)));

    private static EcTranslation? ParseAsMetafield(string spec, string value)
    {
        var original = EcMetafield.ParseMetafield(spec, new XElement("Field", "original"), settings, NullLogger<JaldeToClient>.Instance, []);
        return EcTranslation.ParseAsMetafield(spec, "da", original, new XElement("Field", value), settings, NullLogger<JaldeToClient>.Instance, []);
    }

    [Fact]
    public void A_product_translation_carries_its_key_and_the_digest_of_the_original_value()
    {
        var input = EcTranslation.ParseAsProduct("da", "title", "Kaffekop").ToShopifyModel("Café cup");

        Assert.Equal(("da", "title", "Kaffekop"), (input.Locale, input.Key, input.Value));
        Assert.Equal(Sha256Hex("Café cup"), input.TranslatableContentDigest);
    }

    [Fact]
    public void A_metafield_translation_is_keyed_value()
    {
        var input = ParseAsMetafield("metafield|custom|material|single_line_text_field", "Bomuld")!.ToShopifyModel("Cotton");

        Assert.Equal(("value", "Bomuld"), (input.Key, input.Value));
        Assert.Equal(Sha256Hex("Cotton"), input.TranslatableContentDigest);
    }

    [Fact]
    public void A_metafield_of_a_type_the_shop_does_not_translate_gives_no_translation()
    {
        Assert.Null(ParseAsMetafield("metafield|custom|pack_size|number_integer", "12"));
    }
}
