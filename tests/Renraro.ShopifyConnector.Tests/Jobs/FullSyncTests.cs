/*
 * Runs the connector on the example data, once or twice, and checks both the shop JSON and the
 * backend XML afterwards. The first test checks metafield definitions, collections with a de
 * translation, products with options and variants, prices, barcodes, weights and the Online Store
 * publication. It also checks that every backend Category, Product and Variant with an id gets
 * SyncID and SyncDate. The second test edits titles between two runs and expects updates in place,
 * and the third expects a product the shop refuses to get a message while the others sync.
 */
using System.Text.Json.Nodes;

namespace Renraro.ShopifyConnector.Tests.Jobs;

/// <summary>
/// The full synchronization on the example data: settings, metafield definitions, categories to
/// collections, products with options and variants, and the write-back to the backend.
/// </summary>
public class FullSyncTests
{
    [Fact]
    public async Task A_full_run_brings_the_catalogue_to_the_shop_and_writes_the_ids_back()
    {
        await using var standIns = await StandIns.StartAsync();
        // The block disposes the connector before the shop state is inspected.
        await using (var connector = new Connector(standIns))
        {
            Assert.Equal(("full", "success"), await connector.WaitForRun());
        }

        var shop = await standIns.ShopState();
        var definitions = shop.Nodes("MetafieldDefinition").Select(d => $"{d["ownerType"]}:{d["namespace"]}.{d["key"]}").ToList();
        Assert.Contains("PRODUCT:custom.material", definitions);
        Assert.Contains("PRODUCTVARIANT:custom.color_hex", definitions);
        // Definitions in the Renraro-App-Data namespace are expected next to the custom ones from
        // the mappings.
        Assert.Contains("COLLECTION:Renraro-App-Data.ItemId", definitions);
        Assert.Contains("PRODUCT:Renraro-App-Data.VideoSourceUrls", definitions);

        var collections = shop.Nodes("Collection");
        Assert.Equal(["Accessories", "Apparel", "T-Shirts"], collections.Select(c => (string)c["title"]!).Order());
        var apparel = collections.Single(c => (string)c["title"]! == "Apparel");
        Assert.Equal("apparel", (string)apparel["handle"]!);
        // The category's de title becomes a translation on the collection's id.
        Assert.Contains(shop["translations"]!.AsArray(), t => (string)t!["resourceId"]! == (string)apparel["id"]! && (string)t["locale"]! == "de" && (string)t["value"]! == "Bekleidung");

        var products = shop.Nodes("Product");
        Assert.Equal(4, products.Count);
        var tShirt = products.Single(p => (string)p["title"]! == "Classic T-Shirt");
        // The options array holds node ids, which are resolved through "nodes" to read their
        // names.
        Assert.Equal(["Color", "Size"], tShirt["options"]!.AsArray().Select(o => (string)shop["nodes"]![(string)o!]!["name"]!));
        var variants = tShirt["variants"]!.AsArray().Select(v => shop["nodes"]![(string)v!]!.AsObject()).ToList();
        Assert.Equal(3, variants.Count);
        // A variant's sku lives on its inventory item, so the item is looked up first.
        var redSmall = variants.Single(v => (string)shop["nodes"]![(string)v["inventoryItem"]!]!["sku"]! == "TS-RED-S");
        Assert.Equal("19.95", (string)redSmall["price"]!);
        Assert.Equal("4001234000028", (string)redSmall["barcode"]!);
        // The weight is read from the inventory item's measurement, not from the variant node.
        Assert.Equal(0.18, (double)shop["nodes"]![(string)redSmall["inventoryItem"]!]!["measurement"]!["weight"]!["value"]!);
        var onlineStore = shop.Nodes("Publication").Single(p => (string)p["name"]! == "Online Store");
        Assert.True(tShirt["_publishedTo"]!.AsObject().ContainsKey((string)onlineStore["id"]!));

        var backend = await standIns.BackendData();
        // Only elements with an id attribute are checked; each must have SyncID and SyncDate
        // written back.
        foreach (var item in backend.Descendants().Where(e => e.Name.LocalName is "Category" or "Product" or "Variant" && e.Attribute("id") != null))
        {
            Assert.False(string.IsNullOrEmpty(item.Field("SyncID")), $"{item.Name} {item.Attribute("id")} has no SyncID");
            Assert.False(string.IsNullOrEmpty(item.Field("SyncDate")), $"{item.Name} {item.Attribute("id")} has no SyncDate");
        }

        // SyncID must be the last path segment of the shop's product id, which the leading slash
        // in EndsWith enforces.
        Assert.EndsWith($"/{backend.Item("Product", 1002).Field("SyncID")}", (string)tShirt["id"]!);
    }

    [Fact]
    public async Task A_second_full_run_updates_what_the_first_created()
    {
        await using var standIns = await StandIns.StartAsync();
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        var data = await standIns.BackendData();
        // Only the en titles of product 1001 and category 12 change.
        data.Item("Product", 1001).Element("Fields")!.Elements("Field").First(f => (string?)f.Attribute("name") == "Title" && (string?)f.Attribute("culture") == "en").Value = "Canvas Shopper";
        data.Item("Category", 12).Element("Fields")!.Elements("Field").First(f => (string?)f.Attribute("name") == "Title" && (string?)f.Attribute("culture") == "en").Value = "Bags and Scarves";
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            Assert.Equal(("full", "success"), await connector.WaitForRun());
        }

        var shop = await standIns.ShopState();
        // Still four products, with the new title among them, so the product was updated and not
        // created again.
        Assert.Equal(["Canvas Shopper", "Ceramic Mug", "Classic T-Shirt", "Wool Scarf"], shop.Nodes("Product").Select(p => (string)p["title"]!).Order());
        Assert.Equal(3, shop.Nodes("Collection").Count);
        Assert.Contains(shop.Nodes("Collection"), c => (string)c["title"]! == "Bags and Scarves");
        // Counts ProductVariant nodes listed in the T-Shirt's variants; 3 means none were
        // duplicated.
        Assert.Equal(3, shop.Nodes("ProductVariant").Count(v => shop.Nodes("Product").Single(p => (string)p["title"]! == "Classic T-Shirt")["variants"]!.AsArray().Any(id => (string)id! == (string)v["id"]!)));
    }

    [Fact]
    public async Task A_product_the_shop_refuses_gets_its_message_and_the_others_are_synced()
    {
        await using var standIns = await StandIns.StartAsync();
        var data = await standIns.BackendData();
        // The shop refuses this product because of its title, which the assertions below confirm
        // through the REJECT text in SyncMsg.
        data.Item("Product", 1001).Element("Fields")!.Elements("Field").First(f => (string?)f.Attribute("name") == "Title" && (string?)f.Attribute("culture") == "en").Value = "REJECT me";
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        var backend = await standIns.BackendData();
        var rejected = backend.Item("Product", 1001);
        // The refused product gets no SyncID, while product 1002 still syncs and three of the four
        // products reach the shop.
        Assert.True(string.IsNullOrEmpty(rejected.Field("SyncID")));
        Assert.Contains("REJECT", rejected.Field("SyncMsg"));
        Assert.False(string.IsNullOrEmpty(backend.Item("Product", 1002).Field("SyncID")));
        Assert.Equal(3, (await standIns.ShopState()).Nodes("Product").Count);
    }
}
