/*
 * Runs the connector's full sync on the example data and checks the shop JSON it produces for
 * metafields and their translations, translated product fields and options, reference metafields,
 * market prices, stock and market publication. Each test starts its own standIns and edits the
 * backend XML through Map, Add, Drop and SetStock. It writes the XML back with SetBackendData and
 * then calls Run, which asserts that the run ended as ("full", "success"). The shop state is read
 * as a JsonObject, and helpers resolve titles and SKUs to node ids, so the assertions compare
 * values rather than generated ids. Two tests put a DelegatingHandler into the "ConferenceClient"
 * HTTP client to delay or interleave shop requests and record what happened.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Renraro.ShopifyConnector.Tests.Jobs;

/// <summary>
/// What a full run syncs around each product and collection: metafields and their translations,
/// translations of the product fields and options, reference metafields, market prices, stock
/// and the publication to markets; and what the next run does when the data changed.
/// </summary>
public class CatalogueDetailsTests
{
    /// <summary>
    /// Mapping targets in the pipe-separated form the mappings use, with a namespace and a key in
    /// the second and third segments and the shop type in the fourth. Map writes one into a
    /// mapping's To element, and Add and Drop use it as a field name.
    /// </summary>
    private const string Season = "metafield|renraro|season|single_line_text_field|Season";
    private const string ColorName = "metafield|custom|color_name|single_line_text_field|Color name";
    private const string Related = "metafield|custom|related|list.product_reference|Related products";
    private const string Parent = "metafield|custom|parent|collection_reference|Parent collection";

    [Fact]
    public async Task Metafields_carry_the_data_and_its_translations_and_a_dropped_one_is_deleted()
    {
        // Each test starts its own standIns, and await using disposes it when the test ends.
        await using var standIns = await StandIns.StartAsync();
        var data = await standIns.BackendData();
        // Only metafields of the namespace "renraro" are ever deleted by the connector.
        Map(data, "Product", "Season", Season);
        Map(data, "Variant", "ColorName", ColorName);
        // The en value becomes the metafield value and the de value its German translation, which
        // Metafield returns as the second tuple element.
        Add(data.Item("Product", 1001), Season, "en", "Summer");
        Add(data.Item("Product", 1001), Season, "de", "Sommer");
        Add(data.Item("Variant", 2101), ColorName, "en", "Tomato red");
        Add(data.Item("Variant", 2101), ColorName, "de", "Tomatenrot");
        // Edits to the fetched document count only once they are written back, so this call must
        // come before Run.
        await standIns.SetBackendData(data);
        await Run(standIns);

        var shop = await standIns.ShopState();
        var tote = Product(shop, "Canvas Tote Bag");
        // custom.material, care, pack_size, color_hex and subtitle are not added by the Map calls
        // above; they come from the example data as it is.
        Assert.Equal(("Organic cotton canvas", "Bio-Baumwoll-Canvas"), Metafield(shop, tote, "custom.material"));
        // care has no de translation, so Metafield returns null as the German value; the
        // multi-line value keeps its newline.
        Assert.Equal(("Wash at 30 °C.\nDo not tumble dry.", null), Metafield(shop, tote, "custom.care"));
        Assert.Equal(("1", null), Metafield(shop, tote, "custom.pack_size"));
        Assert.Equal(("Summer", "Sommer"), Metafield(shop, tote, "renraro.season"));
        var redSmall = Variant(shop, "TS-RED-S");
        Assert.Equal(("#C0392B", null), Metafield(shop, redSmall, "custom.color_hex"));
        Assert.Equal(("Tomato red", "Tomatenrot"), Metafield(shop, redSmall, "custom.color_name"));
        Assert.Equal(("Everyday wear", "Alltagskleidung"), Metafield(shop, Collection(shop, "Apparel"), "custom.subtitle"));

        data = await standIns.BackendData();
        // Dropping the Season field in every culture makes the next run delete renraro.season,
        // while the custom.material metafield stays unchanged.
        Drop(data.Item("Product", 1001), Season);
        await standIns.SetBackendData(data);
        await Run(standIns);

        shop = await standIns.ShopState();
        // Matched by owner and key alone, so a season metafield in any namespace would fail the
        // check.
        Assert.DoesNotContain(shop.Nodes("Metafield"), m => (string)m["owner"]! == tote && (string)m["key"]! == "season");
        Assert.Equal(("Organic cotton canvas", "Bio-Baumwoll-Canvas"), Metafield(shop, tote, "custom.material"));
    }

    [Fact]
    public async Task Product_fields_and_options_are_translated_and_an_emptied_translation_is_removed()
    {
        await using var standIns = await StandIns.StartAsync();
        // Every translation checked here comes from the unedited example data.
        await Run(standIns);

        var shop = await standIns.ShopState();
        var tote = Product(shop, "Canvas Tote Bag");
        // An exact dictionary, so the tote has no de translation keys other than these five.
        Assert.Equal(new Dictionary<string, string>
        {
            ["title"] = "Canvas-Tragetasche",
            ["body_html"] = "<p>Robuste Tragetasche aus <strong>Bio</strong>-Canvas.</p>",
            ["handle"] = "canvas-tragetasche",
            ["product_type"] = "Taschen",
            ["meta_title"] = "Tragetasche | Renraro Demo",
        }, Translations(shop, tote));
        var tShirt = Node(shop, Product(shop, "Classic T-Shirt"));
        // The product node lists its options as node ids, which are resolved to reach each
        // option's id, name and optionValues.
        var options = tShirt["options"]!.AsArray().Select(o => Node(shop, (string)o!)).ToList();
        // The translated names follow the order of the options array, Color before Size.
        Assert.Equal(["Farbe", "Größe"], options.Select(o => Translations(shop, (string)o["id"]!)["name"]));
        var color = options.Single(o => (string)o["name"]! == "Color");
        Assert.Equal(["Blau", "Rot"], color["optionValues"]!.AsArray().Select(v => Translations(shop, (string)v!)["name"]).Order());

        var data = await standIns.BackendData();
        // Only the de ProductType is dropped, so product_type must disappear from the de
        // translations while the other four keys stay.
        Drop(data.Item("Product", 1001), "ProductType", "de");
        // Removing the de caption "Farbe" of product 1002 leaves the Color option without a
        // translation, while its value translations Blau and Rot stay.
        data.Item("Product", 1002).Descendants("Caption").Single(c => (string?)c.Attribute("culture") == "de" && c.Value == "Farbe").Remove();
        await standIns.SetBackendData(data);
        await Run(standIns);

        shop = await standIns.ShopState();
        Assert.Equal(["body_html", "handle", "meta_title", "title"], Translations(shop, tote).Keys.Order());
        // color was read from the first run's state; its id still names the option, so an empty
        // dictionary shows that the translation was removed.
        Assert.Empty(Translations(shop, (string)color["id"]!));
        Assert.Equal(["Blau", "Rot"], color["optionValues"]!.AsArray().Select(v => Translations(shop, (string)v!)["name"]).Order());
    }

    [Fact]
    public async Task Reference_metafields_hold_the_shop_ids_and_an_unknown_key_is_a_warning()
    {
        await using var standIns = await StandIns.StartAsync();
        var data = await standIns.BackendData();
        // Products get a list reference target and categories a single collection reference
        // target.
        Map(data, "Product", "RelatedItems", Related);
        Map(data, "Category", "ParentCategory", Parent);
        // Related keys are given as Value elements under a RelatedProducts element, outside
        // Fields. P-TSHIRT names an existing product, and P-GONE has no product in the shop.
        data.Item("Product", 1001).Add(new XElement("RelatedProducts",
            new XElement("RelatedProduct", new XAttribute("name", Related), new XElement("Value", "P-TSHIRT"), new XElement("Value", "P-GONE"))));
        // A null culture writes no culture attribute, so the reference value is the same for every
        // language.
        Add(data.Item("Category", 11), Parent, null, "CAT-APPAREL");
        await standIns.SetBackendData(data);
        await Run(standIns);

        var shop = await standIns.ShopState();
        // A list reference is stored as a JSON array of product ids. The unknown key is left out,
        // so the array holds one id and the run still succeeds.
        Assert.Equal(($"[\"{Product(shop, "Classic T-Shirt")}\"]", null), Metafield(shop, Product(shop, "Canvas Tote Bag"), "custom.related"));
        // A single collection reference stores the plain collection id, not an array.
        Assert.Equal((Collection(shop, "Apparel"), null), Metafield(shop, Collection(shop, "T-Shirts"), "custom.parent"));
        // The warning is written back to the SyncMsg field of backend product 1001.
        Assert.Equal("Warnings: The product reference 'P-GONE' in the metafield 'custom.related' is not found in Shopify and ignored",
            (await standIns.BackendData()).Item("Product", 1001).Field("SyncMsg"));
    }

    [Fact]
    public async Task Market_prices_go_to_the_market_price_list_and_a_removed_one_is_deleted()
    {
        await using var standIns = await StandIns.StartAsync();
        await Run(standIns);

        var shop = await standIns.ShopState();
        // MUG-001 has no fixed price for Germany, and the United States price list stays empty.
        Assert.Equal(new Dictionary<string, string>
        {
            ["TOTE-001"] = "27.95", ["TS-RED-S"] = "18.95", ["TS-RED-M"] = "18.95", ["TS-BLU-M"] = "20.95", ["SCARF-001"] = "37.95",
        }, FixedPrices(shop, "Germany"));
        Assert.Empty(FixedPrices(shop, "United States"));

        var data = await standIns.BackendData();
        // Variant 2103 is TS-BLU-M, the SKU missing after the next run, so dropping its
        // price_Germany field deletes that fixed price.
        Drop(data.Item("Variant", 2103), "price_Germany");
        await standIns.SetBackendData(data);
        await Run(standIns);

        Assert.Equal(["SCARF-001", "TOTE-001", "TS-RED-M", "TS-RED-S"], FixedPrices(await standIns.ShopState(), "Germany").Keys.Order());
    }

    [Fact]
    public async Task Stock_is_set_at_both_locations_and_a_changed_quantity_on_the_next_run()
    {
        await using var standIns = await StandIns.StartAsync();
        await Run(standIns);

        var shop = await standIns.ShopState();
        // Values are "main/second" as Stock builds them. For example, TS-RED-M has 0 at Main
        // Warehouse and no level at Second Warehouse, which gives "0/-".
        Assert.Equal(new Dictionary<string, string>
        {
            ["TOTE-001"] = "25/4", ["TS-RED-S"] = "10/2", ["TS-RED-M"] = "0/-", ["TS-BLU-M"] = "7/3", ["SCARF-001"] = "7/-", ["MUG-001"] = "12/-",
        }, Stock(shop));

        var data = await standIns.BackendData();
        // Variant 2101 is TS-RED-S; its first-run stock of 10/2 becomes 6/5.
        SetStock(data.Item("Variant", 2101), "Main", 6);
        SetStock(data.Item("Variant", 2101), "Second", 5);
        // The tote's stock is set on product 1001 itself, and TOTE-001 is its only SKU.
        SetStock(data.Item("Product", 1001), "Second", 9);
        await standIns.SetBackendData(data);
        await Run(standIns);

        shop = await standIns.ShopState();
        Assert.Equal("6/5", Stock(shop)["TS-RED-S"]);
        Assert.Equal("25/9", Stock(shop)["TOTE-001"]);
        // TS-BLU-M was not edited, so it keeps its first-run stock.
        Assert.Equal("7/3", Stock(shop)["TS-BLU-M"]);
    }

    [Fact]
    public async Task Products_and_variants_are_published_to_the_markets_the_data_names()
    {
        await using var standIns = await StandIns.StartAsync();
        var data = await standIns.BackendData();
        // Both sections map a WebMarkets field to the field name Markets, which Add fills per item
        // with a market name.
        Map(data, "Product", "WebMarkets", "Markets");
        Map(data, "Variant", "WebMarkets", "Markets");
        Add(data.Item("Product", 1002), "Markets", null, "Germany");
        Add(data.Item("Variant", 2101), "Markets", null, "Germany");
        // Two Value elements publish variant 2102, which is TS-RED-M, to both markets.
        Add(data.Item("Variant", 2102), "Markets", null, new XElement("Value", "Germany"), new XElement("Value", "United States"));
        Add(data.Item("Variant", 2103), "Markets", null, "United States");
        Add(data.Item("Product", 1003), "Markets", null, "United States");
        await standIns.SetBackendData(data);
        await Run(standIns);

        var shop = await standIns.ShopState();
        Assert.Equal(["Germany"], Markets(shop, Product(shop, "Classic T-Shirt")));
        Assert.Equal(["United States"], Markets(shop, Product(shop, "Wool Scarf")));
        // The tote has no Markets field, so it is published to no market catalog. Markets ignores
        // publications without a catalog.
        Assert.Empty(Markets(shop, Product(shop, "Canvas Tote Bag")));
        Assert.Equal(["Germany"], Markets(shop, Variant(shop, "TS-RED-S")));
        Assert.Equal(["Germany", "United States"], Markets(shop, Variant(shop, "TS-RED-M")));
        Assert.Equal(["United States"], Markets(shop, Variant(shop, "TS-BLU-M")));
    }

    /// <summary>
    /// A definition whose type changed is deleted and created again, and the run goes on to the
    /// collections only when the new definition is there.
    /// </summary>
    [Fact]
    public async Task A_definition_whose_type_changed_is_created_again_before_the_collections_are_read()
    {
        await using var standIns = await StandIns.StartAsync();
        var data = await standIns.BackendData();
        Map(data, "Product", "Season", Season);
        await standIns.SetBackendData(data);
        // The first run creates the renraro.season definition with the single-line type.
        await Run(standIns);

        data = await standIns.BackendData();
        // Only the type segment of the target changes, so namespace and key stay the same while
        // the definition's type differs.
        data.Descendants("To").Single(t => t.Value == Season).Value = Season.Replace("single_line_text_field", "multi_line_text_field");
        await standIns.SetBackendData(data);
        var order = new SlowDefinitionCreate();
        // The services action reaches Connector through Run and puts the handler into the
        // "ConferenceClient" HttpClient.
        await Run(standIns, services => services.AddHttpClient("ConferenceClient").AddHttpMessageHandler(() => order));

        var season = (await standIns.ShopState()).Nodes("MetafieldDefinition").Single(d => $"{d["ownerType"]}:{d["namespace"]}.{d["key"]}" == "PRODUCT:renraro.season");
        Assert.Equal("multi_line_text_field", (string)season["type"]!["name"]!);
        // Distinct collapses repeated collection reads. The create comes first only if its answer
        // arrived before any GetCollections request was sent.
        Assert.Equal(["CreateMetafieldDefinition", "GetCollections"], order.Seen.Distinct());
    }

    /// <summary>
    /// Answers a definition create a second late and notes, in order, when it is answered and
    /// when the collections are read.
    /// </summary>
    private sealed class SlowDefinitionCreate : DelegatingHandler
    {
        /// <summary>
        /// Written from requests that may run at the same time, so each Add is done under a lock on
        /// the list.
        /// </summary>
        public List<string> Seen { get; } = [];

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // A request without content gets an empty body, which matches neither operation.
            var body = request.Content == null ? "" : await request.Content.ReadAsStringAsync(cancellationToken);
            // Operations are recognised by the operationName in the JSON body.
            var create = body.Contains("\"operationName\":\"CreateMetafieldDefinition\"");
            if (create)
            {
                // The delay comes before sending, so the definition exists in the shop only a
                // second later; a collection read that did not wait would be recorded first.
                await Task.Delay(1000, cancellationToken);
            }
            else if (body.Contains("\"operationName\":\"GetCollections\""))
            {
                // A collection read is noted when it is requested, before the shop answers it.
                lock (Seen) Seen.Add("GetCollections");
            }

            var response = await base.SendAsync(request, cancellationToken);
            if (create)
            {
                // A create is noted only after its response, so the list order compares "create
                // answered" against "collections requested".
                lock (Seen) Seen.Add("CreateMetafieldDefinition");
            }

            return response;
        }
    }

    /// <summary>
    /// A unit is sold in the shop between the connector's read of the stock and its compare-and-set:
    /// the set is refused, and the connector reads the stock again and sets it, with no error kept.
    /// </summary>
    [Fact]
    public async Task A_stock_set_refused_as_stale_is_retried_with_the_quantity_read_again()
    {
        await using var standIns = await StandIns.StartAsync();
        await Run(standIns);
        var shop = await standIns.ShopState();
        // The inventory item of TS-RED-S and the Main Warehouse id pick out the one stock set that
        // the handler interferes with.
        var item = (string)Node(shop, Variant(shop, "TS-RED-S"))["inventoryItem"]!;
        var main = (string)shop.Nodes("Location").Single(l => (string)l["name"]! == "Main Warehouse")["id"]!;

        var data = await standIns.BackendData();
        // Main stock 6 differs from the 10 set by the first run, so this run sends a set for that
        // item and location.
        SetStock(data.Item("Variant", 2101), "Main", 6);
        await standIns.SetBackendData(data);
        // The handler gets standIns.Shop, the HttpClient the test uses to reach the shop directly,
        // so the sale does not pass through the connector.
        var sale = new SaleBeforeStockSet(standIns.Shop, item, main);
        await Run(standIns, services => services.AddHttpClient("ConferenceClient").AddHttpMessageHandler(() => sale));

        // 9 is the compare quantity 10 minus the one unit sold.
        Assert.Equal(9, sale.Sold);
        // The connector's first set still compares against 10 while the shop now holds 9, so the
        // shop refuses it.
        Assert.Contains("The specified compare quantity does not match the current quantity", sale.FirstAnswer);
        // After reading 9 again, the connector still sets Main to 6, and Second keeps its 2.
        Assert.Equal("6/2", Stock(await standIns.ShopState())["TS-RED-S"]);
        // Product 1002 owns TS-RED-S; its SyncMsg must not keep the mismatch message, and ?? ""
        // covers a missing field.
        Assert.DoesNotContain("does not match", (await standIns.BackendData()).Item("Product", 1002).Field("SyncMsg") ?? "");
    }

    /// <summary>
    /// Before the connector's first stock set for the item at the location, sets the shop's stock
    /// there one lower, as a sale would, and keeps the shop's answer to that first set.
    /// </summary>
    private sealed class SaleBeforeStockSet(HttpClient shop, string inventoryItemId, string locationId) : DelegatingHandler
    {
        /// <summary>
        /// Interlocked.Exchange turns _started to 1 once, so only the first matching set is
        /// interfered with, even under concurrent requests.
        /// </summary>
        private int _started;
        public int? Sold { get; private set; }
        public string? FirstAnswer { get; private set; }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var body = request.Content == null ? "" : await request.Content.ReadAsStringAsync(cancellationToken);
            // Bodies without inventorySetQuantities pass through untouched, and only the first
            // entry of the quantities array is examined.
            var quantity = body.Contains("inventorySetQuantities") ? JsonNode.Parse(body)?["variables"]?["input"]?["quantities"]?[0] : null;
            if (quantity == null || (string?)quantity["inventoryItemId"] != inventoryItemId || (string?)quantity["locationId"] != locationId
                || Interlocked.Exchange(ref _started, 1) == 1)
            {
                return await base.SendAsync(request, cancellationToken);
            }

            // changeFromQuantity is the quantity the connector read and expects to find at the
            // location.
            var before = (int)quantity["changeFromQuantity"]!;
            // The sale is itself a compare-and-set from that quantity to one less, sent with the
            // same input shape the connector uses.
            using var saleRequest = new HttpRequestMessage(HttpMethod.Post, "graphql")
            {
                Content = JsonContent.Create(new
                {
                    query = "mutation($input: InventorySetQuantitiesInput!) { inventorySetQuantities(input: $input) { userErrors { message } } }",
                    variables = new { input = new { name = "available", reason = "correction", quantities = new[] { new { inventoryItemId, locationId, quantity = before - 1, changeFromQuantity = before } } } },
                }),
            };
            saleRequest.Headers.Add("X-Shopify-Access-Token", "static-test-token");
            (await shop.SendAsync(saleRequest, cancellationToken)).EnsureSuccessStatusCode();
            Sold = before - 1;

            // The connector's request is sent only after the sale, so its compare quantity is
            // stale by one.
            var response = await base.SendAsync(request, cancellationToken);
            FirstAnswer = await response.Content.ReadAsStringAsync(cancellationToken);
            return response;
        }
    }

    /// <summary>
    /// The connector is disposed when the run ends, before the test reads state or starts another
    /// run.
    /// </summary>
    private static async Task Run(StandIns standIns, Action<IServiceCollection>? services = null)
    {
        await using var connector = new Connector(standIns, services: services);
        Assert.Equal(("full", "success"), await connector.WaitForRun());
    }

    /// <summary>
    /// Adds a Mapping under the Channel element's section; OutputKind, ExpressionType and Type are
    /// the same for every mapping added here.
    /// </summary>
    private static void Map(XDocument data, string section, string from, string to) =>
        data.Root!.Element("Channel")!.Element(section)!.Element("Mappings")!.Add(new XElement("Mapping",
            new XElement("From", from), new XElement("To", to), new XElement("OutputKind", "Field"),
            new XElement("ExpressionType", "Feature"), new XElement("Type", "String")));

    /// <summary>
    /// content is either a plain text value or a list of Value elements.
    /// </summary>
    private static void Add(XElement item, string name, string? culture, params object[] content) =>
        item.Element("Fields")!.Add(new XElement("Field", new XAttribute("name", name), culture == null ? null : new XAttribute("culture", culture), content));

    /// <summary>
    /// With no culture given, every field of that name is removed, whatever its culture attribute.
    /// </summary>
    private static void Drop(XElement item, string name, string? culture = null) =>
        item.Element("Fields")!.Elements("Field").Where(f => (string?)f.Attribute("name") == name && (culture == null || (string?)f.Attribute("culture") == culture)).Remove();

    /// <summary>
    /// The quantity field and the quantityUpdate field for the location are each replaced by one
    /// field holding the new quantity.
    /// </summary>
    private static void SetStock(XElement item, string location, int quantity)
    {
        foreach (var name in new[] { $"quantity_refloc_{location}", $"quantityUpdate_refloc_{location}" })
        {
            Drop(item, name);
            Add(item, name, null, quantity);
        }
    }

    /// <summary>
    /// Shop nodes are kept in one object under "nodes", keyed by id.
    /// </summary>
    private static JsonObject Node(JsonObject shop, string id) => shop["nodes"]![id]!.AsObject();

    private static string Product(JsonObject shop, string title) =>
        (string)shop.Nodes("Product").Single(p => (string)p["title"]! == title)["id"]!;

    private static string Collection(JsonObject shop, string title) =>
        (string)shop.Nodes("Collection").Single(c => (string)c["title"]! == title)["id"]!;

    /// <summary>
    /// A variant is found through its inventory item, which carries both the sku and the variant
    /// id.
    /// </summary>
    private static string Variant(JsonObject shop, string sku) =>
        (string)shop.Nodes("InventoryItem").Single(i => (string)i["sku"]! == sku)["variant"]!;

    /// <summary>
    /// The value of the owner's metafield "namespace.key" and its translation to de.
    /// </summary>
    private static (string Value, string? German) Metafield(JsonObject shop, string owner, string key)
    {
        // Single throws when the owner has no metafield with that namespace.key, or more than one.
        var metafield = shop.Nodes("Metafield").Single(m => (string)m["owner"]! == owner && $"{m["namespace"]}.{m["key"]}" == key);
        // GetValueOrDefault gives null when the metafield has no de translation of its value.
        return ((string)metafield["value"]!, Translations(shop, (string)metafield["id"]!).GetValueOrDefault("value"));
    }

    /// <summary>
    /// The de translations of a resource by key.
    /// </summary>
    private static Dictionary<string, string> Translations(JsonObject shop, string resourceId) =>
        shop["translations"]!.AsArray().Where(t => (string)t!["resourceId"]! == resourceId && (string)t["locale"]! == "de")
            .ToDictionary(t => (string)t!["key"]!, t => (string)t!["value"]!);

    /// <summary>
    /// The fixed prices of the market's price list by SKU.
    /// </summary>
    private static Dictionary<string, string> FixedPrices(JsonObject shop, string market) =>
        shop.Nodes("PriceList").Single(p => (string)p["name"]! == market)["_fixedPrices"]!.AsObject()
            .ToDictionary(p => (string)shop.Nodes("InventoryItem").Single(i => (string)i["variant"]! == p.Key)["sku"]!, p => (string)p.Value!["amount"]!);

    /// <summary>
    /// "main/second" stock by SKU, "-" where the item has no stock at the location.
    /// </summary>
    private static Dictionary<string, string> Stock(JsonObject shop)
    {
        // Levels are keyed by location id, so names are mapped to ids first; an unknown warehouse
        // name throws.
        var locations = shop.Nodes("Location").ToDictionary(l => (string)l["name"]!, l => (string)l["id"]!);
        // Keyed by sku, so duplicate SKUs throw. A missing level at a location reads as null and
        // prints "-"; for example, 12 at Main and none at Second give "12/-".
        return shop.Nodes("InventoryItem").ToDictionary(i => (string)i["sku"]!, i =>
            string.Join('/', new[] { "Main Warehouse", "Second Warehouse" }.Select(l => i["_levels"]![locations[l]]?.ToString() ?? "-")));
    }

    /// <summary>
    /// The names of the market catalogs whose publications the product or variant is published to.
    /// </summary>
    private static List<string> Markets(JsonObject shop, string id) =>
        Node(shop, id)["_publishedTo"]!.AsObject().Select(p => Node(shop, p.Key))
            .Where(p => p["catalog"] != null).Select(p => (string)p["name"]!).Order().ToList();
}
