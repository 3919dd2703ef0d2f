/*
 * Checks the rules EcFile applies to attached files. The file type and metafield key come from the
 * attachment key, and unsupported video types are refused with an error. A guid is placed in the
 * file name, the attachment's guid is used only when the setting allows it, and only certain names
 * reported by the shop count as the same file.
 */
using System.Xml.Linq;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class EcFileTests
{
    /// <summary>
    /// Hides System.Guid inside this class; the lowercase, dashed form without braces is what the
    /// guid methods are expected to produce.
    /// </summary>
    private const string Guid = "6f9619ff-8b86-d011-b42d-00cf4fc964ff";

    /// <summary>
    /// A bare key becomes a file_reference metafield in the RenraroFile namespace. A full metafield
    /// key is kept as written, in any case, and its reference type decides between File, Image and
    /// Video.
    /// </summary>
    [Theory]
    [InlineData("manual", "manual.pdf", "Metafield|RenraroFile|manual|file_reference", FileContentType.File)]
    [InlineData("metafield|custom|gallery|list.file_reference_image", "photo.jpg", "metafield|custom|gallery|list.file_reference_image", FileContentType.Image)]
    [InlineData("Metafield|custom|clip|FILE_REFERENCE_VIDEO", "clip.webm", "Metafield|custom|clip|FILE_REFERENCE_VIDEO", FileContentType.Video)]
    public void File_type_and_metafield_key_come_from_the_key(string key, string fileName, string metafieldKey, FileContentType type)
    {
        var errors = new List<string>();

        var file = EcFile.Create("https://media.example/" + fileName, fileName, key, "en", errors);

        Assert.Equal(metafieldKey, file!.MetafieldKey);
        Assert.Equal(type, file.FileType);
        Assert.Empty(errors);
    }

    [Fact]
    public void An_unsupported_video_for_a_video_key_gives_no_file_and_an_error()
    {
        var errors = new List<string>();

        Assert.Null(EcFile.Create("https://media.example/clip.avi", "clip.avi", "metafield|custom|clip|file_reference_video", "en", errors));

        // Exactly one error, naming the extension.
        Assert.Contains("has the file type '.avi', which is not supported by Shopify", Assert.Single(errors));
    }

    /// <summary>
    /// The guid goes before the last extension only, so archive.tar.gz becomes archive.tar_ plus
    /// guid plus .gz; a name that only starts with a dot gets the guid at its end.
    /// </summary>
    [Theory]
    [InlineData("archive.tar.gz", "archive.tar_" + Guid + ".gz")]
    [InlineData(".htaccess", ".htaccess_" + Guid)]
    public void The_guid_goes_before_the_last_extension(string fileName, string expected)
    {
        Assert.Equal(expected, EcFile.AddGuidToFileName(fileName, Guid));
    }

    /// <summary>
    /// The braced, upper-case attachment guid comes back in the const's lowercase form when the
    /// setting is true. With the setting false, the guid is ignored without a warning; an
    /// unparsable guid gives null and one warning.
    /// </summary>
    [Theory]
    [InlineData("false", "{6F9619FF-8B86-D011-B42D-00CF4FC964FF}", null, 0)]
    [InlineData("true", "{6F9619FF-8B86-D011-B42D-00CF4FC964FF}", Guid, 0)]
    [InlineData("true", "not-a-guid", null, 1)]
    public void Renraro_guid_is_used_only_with_the_setting_on_and_a_valid_guid(string addGuidSetting, string attachmentGuid, string? expected, int warnings)
    {
        var settings = SettingsXml.Settings(("AddGuidToFileName", addGuidSetting));
        var attachment = new XElement("Attachment", new XElement("Guid", attachmentGuid));
        var warningMessages = new List<string>();

        Assert.Equal(expected, EcFile.GetRenraroGuid(settings, attachment, "manual.pdf", warningMessages));
        Assert.Equal(warnings, warningMessages.Count);
    }

    [Theory]
    [InlineData("Cafe\u0301 Møller (v2)_" + Guid + ".pdf", true)]    // exact, with a decomposed é
    [InlineData("Cafe_Moller_v2_" + Guid + ".pdf", true)]            // as the shop stores it
    [InlineData("Café_20Møller_20(v2)_" + Guid + ".pdf", true)]      // spaces as _20
    [InlineData("Café Møller (v2).pdf", false)]                      // without the guid
    [InlineData("", false)]
    public void Matches_the_names_the_shop_reports_for_the_guid_file_name(string shopifyFilename, bool expected)
    {
        // The file's own name has no guid; names reported by the shop are matched against this
        // name combined with the guid passed last, and an empty name never matches.
        var file = new EcFile("https://media.example/x.pdf", "Café Møller (v2).pdf", "manual", "en", null, Guid);

        Assert.Equal(expected, file.MatchesShopifyFilename(shopifyFilename));
    }
}
