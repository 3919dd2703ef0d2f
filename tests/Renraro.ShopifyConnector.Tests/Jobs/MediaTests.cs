/*
 * Runs the connector on the example data, and on edited copies of it, to check how product media
 * and attachments reach the shop. The lowercase helpers find a product by title, list its media
 * nodes in order, read a metafield value by owner, namespace and key, and take a media file name
 * from the node's _source url. The tests cover image order, a second run that reorders, drops and
 * relabels media without another staged upload, and the video's download, staged upload and
 * VideoSourceUrls metafield. They also cover a failed image reported in SyncMsg, attachments kept
 * as GenericFile nodes and reused across runs, and relative file urls reported without stopping
 * the run. A unit test checks how the AddGuidToFileName setting decides which shop file an
 * attachment reuses.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.Tests.Rules;

namespace Renraro.ShopifyConnector.Tests.Jobs;

/// <summary>
/// Product media (images and the video, with their source-url metafields) and attachments that
/// become shop files behind file_reference metafields, on the example data.
/// </summary>
public class MediaTests
{
    private static JsonObject product(JsonObject shop, string title) =>
        shop.Nodes("Product").Single(p => (string)p["title"]! == title);

    private static List<JsonObject> media(JsonObject shop, JsonObject product) =>
        product["media"]!.AsArray().Select(id => shop["nodes"]![(string)id!]!.AsObject()).ToList();

    /// <summary>
    /// SingleOrDefault gives null when the owner has no such metafield and throws when it has more
    /// than one.
    /// </summary>
    private static string? metafield(JsonObject shop, string owner, string ns, string key) =>
        (string?)shop.Nodes("Metafield").SingleOrDefault(m => (string)m["owner"]! == owner && (string)m["namespace"]! == ns && (string)m["key"]! == key)?["value"];

    /// <summary>
    /// The file name is the last path segment of _source; for example, a url ending in
    /// /scarf-main.jpg gives "scarf-main.jpg".
    /// </summary>
    private static string file(JsonObject node) => ((string)node["_source"]!).Split('/').Last();

    [Fact]
    public async Task Images_come_in_the_backend_order_and_a_second_run_deletes_reorders_and_updates_without_uploading_again()
    {
        await using var standIns = await StandIns.StartAsync();
        await using (var connector = new Connector(standIns))
        {
            Assert.Equal(("full", "success"), await connector.WaitForRun());
        }

        var shop = await standIns.ShopState();
        var scarf = media(shop, product(shop, "Wool Scarf"));
        // The first three media follow the backend image order, and the video is the fourth.
        Assert.Equal(["scarf-main.jpg", "scarf-detail.jpg", "scarf-worn.png"], scarf.Take(3).Select(file));
        Assert.Equal(["Wool scarf, folded", "Scarf detail", "Scarf worn"], scarf.Take(3).Select(m => (string)m["alt"]!));
        // Each image's source url is also stored in a Renraro-App-Data.ImageSourceUrl metafield
        // owned by the media node.
        Assert.All(scarf.Take(3), m => Assert.Equal((string)m["_source"]!, metafield(shop, (string)m["id"]!, "Renraro-App-Data", "ImageSourceUrl")));
        Assert.Equal("Video", (string)scarf[3]["__typename"]!);
        var tShirt = product(shop, "Classic T-Shirt");
        // Each variant's _media names a media node, whose file name is mapped here by the
        // variant's sku.
        var variantImages = tShirt["variants"]!.AsArray().Select(v => shop["nodes"]![(string)v!]!.AsObject())
            .ToDictionary(v => (string)shop["nodes"]![(string)v["inventoryItem"]!]!["sku"]!, v => file(shop["nodes"]![(string)v["_media"]!]!.AsObject()));
        Assert.Equal(new Dictionary<string, string> { ["TS-RED-S"] = "tshirt-red.jpg", ["TS-RED-M"] = "tshirt-red.jpg", ["TS-BLU-M"] = "tshirt-blue.jpg" }, variantImages);
        // Three variants but two media, because both red variants share tshirt-red.jpg.
        Assert.Equal(2, media(shop, tShirt).Count);

        // The worn image becomes the main image, the main image moves behind it with a new alt
        // text, the detail image is dropped and the video gets a new alt text.
        var data = await standIns.BackendData();
        var images = data.Item("Product", 1003).Element("Images")!;
        var main = images.Elements().Single(i => i.Element("Url")!.Value.EndsWith("scarf-main.jpg"));
        var worn = images.Elements().Single(i => i.Element("Url")!.Value.EndsWith("scarf-worn.png"));
        images.Elements().Single(i => i.Element("Url")!.Value.EndsWith("scarf-detail.jpg")).Remove();
        worn.Remove();
        main.AddBeforeSelf(worn);
        // The name attributes swap along with the order: the worn image takes "Image" and the main
        // image takes "Images".
        worn.SetAttributeValue("name", "Image");
        main.SetAttributeValue("name", "Images");
        main.SetAttributeValue("AltText", "Wool scarf, rolled");
        images.Elements().Single(i => i.Element("Url")!.Value.EndsWith(".mp4")).SetAttributeValue("AltText", "Scarf turning");
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            Assert.Equal(("full", "success"), await connector.WaitForRun());
        }

        shop = await standIns.ShopState();
        var after = media(shop, product(shop, "Wool Scarf"));
        // The surviving media keep their first-run ids in the new order, so they were reordered
        // and updated rather than uploaded again.
        Assert.Equal([scarf[2]["id"]!.ToString(), scarf[0]["id"]!.ToString(), scarf[3]["id"]!.ToString()], after.Select(m => (string)m["id"]!));
        Assert.Equal(["Scarf worn", "Wool scarf, rolled", "Scarf turning"], after.Select(m => (string)m["alt"]!));
        // The dropped detail image's node is deleted from the shop.
        Assert.Null(shop["nodes"]![(string)scarf[1]["id"]!]);
        // Still one staged upload after both runs, so the second run uploaded nothing.
        Assert.Single(shop["stagedUploads"]!.AsObject());
    }

    [Fact]
    public async Task The_video_is_downloaded_from_the_backend_uploaded_to_the_staged_target_and_created_as_product_media()
    {
        await using var standIns = await StandIns.StartAsync();
        // The video stands before the gallery images, which the shop gets first.
        var data = await standIns.BackendData();
        var images = data.Item("Product", 1003).Element("Images")!;
        // The video moves to second place, right after the first image.
        var videoImage = images.Elements().Single(i => i.Element("Url")!.Value.EndsWith(".mp4"));
        videoImage.Remove();
        images.Elements().First().AddAfterSelf(videoImage);
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        var shop = await standIns.ShopState();
        var scarf = product(shop, "Wool Scarf");
        // The shop's media keep the backend order, with the video second among the images.
        Assert.Equal(["scarf-main.jpg", "scarf-360.mp4", "scarf-detail.jpg", "scarf-worn.png"], media(shop, scarf).Select(m => (string)m["filename"]!));
        var video = media(shop, scarf)[1];
        var upload = Assert.Single(shop["stagedUploads"]!.AsObject()).Value!;
        // The video's _source is the staged upload's resourceUrl, and no _failure was recorded on
        // it.
        Assert.Equal((string)upload["resourceUrl"]!, (string)video["_source"]!);
        Assert.Null(video["_failure"]);
        var uploaded = await standIns.Shop.GetByteArrayAsync((string)upload["resourceUrl"]!);
        // The bytes at the staged target must equal the backend's file, so the video was
        // downloaded and uploaded unchanged.
        Assert.Equal(await standIns.Backend.GetByteArrayAsync("media/scarf-360.mp4"), uploaded);
        // VideoSourceUrls holds a JSON object from a backend url to a shop media id; the video's
        // entry must map to the video node.
        var videoSourceUrls = JsonSerializer.Deserialize<Dictionary<string, string>>(metafield(shop, (string)scarf["id"]!, "Renraro-App-Data", "VideoSourceUrls")!)!;
        Assert.Equal((string)video["id"]!, Assert.Single(videoSourceUrls, e => e.Key.EndsWith("/media/scarf-360.mp4")).Value);
    }

    [Fact]
    public async Task An_image_the_shop_marks_failed_reaches_the_sync_message_and_the_product_is_synced()
    {
        await using var standIns = await StandIns.StartAsync();
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        var mug = (await standIns.BackendData()).Item("Product", 1004);
        // The mug's image download answers 404 in the shop. The message is written to SyncMsg, yet
        // the product still gets SyncID, SyncDate and its price.
        Assert.Contains("The image upload faild with error: Downloading the source answered HTTP 404.", mug.Field("SyncMsg"));
        Assert.False(string.IsNullOrEmpty(mug.Field("SyncID")));
        Assert.False(string.IsNullOrEmpty(mug.Field("SyncDate")));
        var shop = await standIns.ShopState();
        var variant = shop["nodes"]![(string)product(shop, "Ceramic Mug")["variants"]![0]!]!;
        Assert.Equal("12.95", (string)variant["price"]!);
    }

    [Fact]
    public async Task Attachments_become_shop_files_behind_file_reference_metafields_and_are_reused_in_the_next_run()
    {
        await using var standIns = await StandIns.StartAsync();
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        var shop = await standIns.ShopState();
        // GenericFile nodes keyed by filename; a duplicate filename would throw.
        var files = shop.Nodes("GenericFile").ToDictionary(f => (string)f["filename"]!);
        Assert.Equal(["scarf-care-de.pdf", "scarf-care-en.pdf", "tshirt-size-guide.pdf"], files.Keys.Order());
        Assert.Equal("Care sheet", (string)files["scarf-care-en.pdf"]["alt"]!);
        var datasheet = shop.Nodes("Metafield").Single(m => (string)m["owner"]! == (string)product(shop, "Wool Scarf")["id"]! && (string)m["key"]! == "Datasheet");
        // The en attachment's file id is the Datasheet value, and the de attachment's file id is
        // that metafield's de translation.
        Assert.Equal((string)files["scarf-care-en.pdf"]["id"]!, (string)datasheet["value"]!);
        Assert.Contains(shop["translations"]!.AsArray(), t => (string)t!["resourceId"]! == (string)datasheet["id"]! && (string)t["locale"]! == "de" && (string)t["value"]! == (string)files["scarf-care-de.pdf"]["id"]!);
        Assert.Equal((string)files["tshirt-size-guide.pdf"]["id"]!, metafield(shop, (string)product(shop, "Classic T-Shirt")["id"]!, "custom", "size_guide"));

        var data = await standIns.BackendData();
        // Only the en attachment's alt text changes.
        data.Item("Product", 1003).Descendants("Attachment").Single(a => (string?)a.Attribute("culture") == "en").SetAttributeValue("AltText", "Care sheet (wool)");
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        shop = await standIns.ShopState();
        var again = shop.Nodes("GenericFile").ToDictionary(f => (string)f["filename"]!);
        // The ids match in filename order, so every file was reused and only its alt text was
        // updated.
        Assert.Equal(files.Keys.Order().Select(k => (string)files[k]["id"]!), again.Keys.Order().Select(k => (string)again[k]["id"]!));
        Assert.Equal("Care sheet (wool)", (string)again["scarf-care-en.pdf"]["alt"]!);
    }

    [Fact]
    public async Task A_file_reference_that_is_no_absolute_url_is_reported_and_the_run_goes_on()
    {
        await using var standIns = await StandIns.StartAsync();
        var data = await standIns.BackendData();
        const string sizeGuide = "metafield|custom|size_guide|file_reference|Size guide";
        // The product's size guide becomes a relative url, and variant 2101 gets a new field with
        // one. Both are reported in product 1002's SyncMsg while the run still succeeds.
        data.Item("Product", 1002).Element("Fields")!.Elements("Field").Single(f => (string?)f.Attribute("name") == sizeGuide).Value = "media/tshirt-size-guide.pdf";
        data.Item("Variant", 2101).Element("Fields")!.Add(new XElement("Field", new XAttribute("name", sizeGuide), "media/red-small.pdf"));
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            Assert.Equal(("full", "success"), await connector.WaitForRun());
        }

        var message = (await standIns.BackendData()).Item("Product", 1002).Field("SyncMsg");
        Assert.Contains("The file url 'media/tshirt-size-guide.pdf' of the mapping", message);
        Assert.Contains("The file url 'media/red-small.pdf' of the mapping", message);
    }

    [Theory]
    [InlineData("false", "Cafe_Moller_v2.pdf", true)]
    [InlineData("false", "Cafe_Moller_v2_3f2504e0-4f89-11d3-9a0c-0305e82c3301.pdf", false)]
    [InlineData("true", "Cafe_Moller_v2.pdf", false)]
    public void The_guid_setting_decides_which_shop_file_an_attachment_reuses(string addGuidToFileName, string shopifyFilename, bool reused)
    {
        // The attachment's Guid element is, in lowercase, the guid in the second case's file name.
        var attachment = new XElement("Attachment", new XElement("Guid", "3F2504E0-4F89-11D3-9A0C-0305E82C3301"));
        var guid = EcFile.GetRenraroGuid(SettingsXml.Settings(("AddGuidToFileName", addGuidToFileName)), attachment, "Café Møller (v2).pdf", []);

        // The attachment name has spaces, accents and parentheses, while each case's shop file
        // name is an underscored ASCII form, with or without the guid.
        var file = EcFile.Create("https://media.example/x.pdf", "Café Møller (v2).pdf", "Datasheet", "en", [], null, guid)!;

        // With the setting false, only the plain name is reused and the guid-suffixed one is not;
        // with it true, the plain name is not reused.
        Assert.Equal(reused, file.MatchesShopifyFilename(shopifyFilename));
    }
}
