using System.Xml.Linq;
using Microsoft.Extensions.Logging.Abstractions;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class EcMetafieldTests
{
    private static readonly EcSettings settings = SettingsXml.Settings(("ShopifyTimeZone", "Europe/Copenhagen"));

    private static EcMetafield Parse(string spec, XElement field, List<string>? errors = null) =>
        EcMetafield.ParseMetafield(spec, field, settings, NullLogger<JaldeToClient>.Instance, errors ?? []);

    private static XElement Field(string spec, params object[] content) => new("Field", new XAttribute("name", spec), content);

    private static EcFile File(string key, string culture, string? id) =>
        new("https://media.example/f.pdf", "f.pdf", key, culture, null) { ShopifyGId = id };

    [Theory]
    [InlineData("metafield|custom|material|multi_line_text_field|Material", "multi_line_text_field")]
    [InlineData("metafield|custom|material", "single_line_text_field")]
    public void Spec_gives_namespace_key_and_type(string spec, string type)
    {
        var metafield = Parse(spec, Field(spec, "Cotton"));

        Assert.Equal(("custom", "material", type, "Cotton"), (metafield.Namespace, metafield.Key, metafield.Type, metafield.Value));
    }

    [Theory]
    [InlineData("boolean", "1", "true")]
    [InlineData("number_integer", "12.0", "")]
    [InlineData("number_decimal", "19.95", "19.95")]
    [InlineData("date", "2024-03-15T10:00:00", "2024-03-15")]
    [InlineData("date_time", "2024-06-01T08:00:00", "2024-06-01T08:00:00.0000000+02:00")] // in ShopifyTimeZone
    public void Single_values_take_the_form_the_shop_expects(string type, string text, string expected)
    {
        var spec = $"metafield|custom|value|{type}";

        Assert.Equal(expected, Parse(spec, Field(spec, text)).Value);
    }

    [Theory]
    [InlineData("list.single_line_text_field", "Red|Dark blue", "[\"Red\",\"Dark blue\"]")]
    [InlineData("list.number_integer", "1|x|3", "[1,3]")]
    public void List_types_become_json_arrays_without_the_values_that_do_not_parse(string type, string values, string expected)
    {
        var spec = $"metafield|custom|values|{type}";
        var field = Field(spec, values.Split('|').Select(v => new XElement("Value", v)));

        Assert.Equal(expected, Parse(spec, field).Value);
    }

    [Fact]
    public void A_spec_with_fewer_than_three_parts_gives_an_error_and_still_a_metafield()
    {
        var errors = new List<string>();

        var metafield = Parse("metafield|custom", Field("metafield|custom", "x"), errors);

        Assert.NotNull(metafield);
        Assert.Equal("", metafield.Key);
        Assert.Equal("The Metafield 'metafield|custom' is not mapped as 'metafield|<Namespace>|<Key>'", Assert.Single(errors));
    }

    [Fact]
    public void Files_of_the_default_culture_make_the_value_and_other_cultures_translations()
    {
        const string key = "metafield|custom|docs|list.file_reference";
        List<EcFile> files =
        [
            File(key, "en", "gid://shopify/GenericFile/1"),
            File(key, "", "gid://shopify/GenericFile/2"),
            File(key, "da", "gid://shopify/GenericFile/3"),
            File(key, "de", null), // not taken by the shop
        ];

        var metafield = Assert.Single(EcMetafield.ParseFile(files, settings));

        Assert.Equal("[\"gid://shopify/GenericFile/1\",\"gid://shopify/GenericFile/2\"]", metafield.Value);
        var translation = Assert.Single(metafield.Translations);
        Assert.Equal(("da", "docs", "[\"gid://shopify/GenericFile/3\"]"), (translation.Locale, translation.Key, translation.Value));
    }

    [Fact]
    public void A_single_file_reference_takes_the_first_file_and_a_key_without_a_default_culture_file_is_left_out()
    {
        List<EcFile> files =
        [
            File("metafield|custom|manual|file_reference", "en", "gid://shopify/GenericFile/6"),
            File("metafield|custom|manual|file_reference", "en", "gid://shopify/GenericFile/7"),
            File("metafield|custom|leaflet|file_reference", "da", "gid://shopify/GenericFile/8"),
        ];

        var metafield = Assert.Single(EcMetafield.ParseFile(files, settings));

        Assert.Equal(("manual", "gid://shopify/GenericFile/6"), (metafield.Key, metafield.Value));
    }

    [Fact]
    public void Product_references_keep_shop_ids_and_drop_unknown_keys_with_a_warning()
    {
        const string spec = "metafield|custom|related|list.product_reference";
        var metafield = Parse(spec, Field(spec, new XElement("Value", "gid://shopify/Product/1"), new XElement("Value", "SKU-404")));
        var warnings = new List<string>();

        metafield.UpdatedProductReferences([], warnings);

        Assert.Equal("[\"gid://shopify/Product/1\"]", metafield.Value);
        Assert.Equal("The product reference 'SKU-404' in the metafield 'custom.related' is not found in Shopify and ignored", Assert.Single(warnings));
    }
}
