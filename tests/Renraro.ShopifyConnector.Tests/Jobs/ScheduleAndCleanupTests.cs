/*
 * Runs the connector end to end against StandIns and changes the backend XML between runs to check
 * schedules and items that exist only in the shop. Most tests first let one Connector run fill the
 * shop. They then edit the document from BackendData with small XML helpers, store it with
 * SetBackendData and start a new Connector, disposing each connector before the next. The shop
 * state comes back as JSON and is compared by title, status, updatedAt and _publishedTo. LoopLog
 * copies the worker's log lines for polling, and CreateInShop posts mutations straight to the
 * shop, so those items have no backend record.
 */
using System.Globalization;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Services;
using Renraro.ShopifyConnector.ShopifyApiClient;
using StrawberryShake;

namespace Renraro.ShopifyConnector.Tests.Jobs;

/// <summary>
/// The schedule the loop reads from the backend on every tick (interval, cron in a time zone,
/// disabled), the delta selection, and the cleanup of products and collections that exist only
/// in the shop.
/// </summary>
public class ScheduleAndCleanupTests
{
    /// <summary>
    /// Product 1001 gets a new title and a cleared SyncDate, variant 2102 only a cleared SyncDate,
    /// and product 1003 only a new title. The test expects just the first two changes to reach the
    /// shop: Canvas Shopper and Classic T-Shirt get a new updatedAt, while the shop keeps Wool
    /// Scarf because 1003 still has its SyncDate.
    /// </summary>
    [Fact]
    public async Task A_delta_run_starts_at_once_and_updates_only_the_products_whose_own_or_variant_SyncDate_was_cleared()
    {
        await using var standIns = await StandIns.StartAsync();
        await using (var connector = new Connector(standIns))
        {
            // A first run with the default settings fills the shop, so the delta run below has
            // something to update.
            await connector.WaitForRun();
        }

        // Snapshot of updatedAt per product id, used afterwards to tell which products the delta
        // run wrote to.
        var updatedAt = (await standIns.ShopState()).Nodes("Product").ToDictionary(p => (string)p["id"]!, p => (string)p["updatedAt"]!);
        var data = await standIns.BackendData();
        // Full at 0 and delta at 60 leave delta as the only scheduled kind; the assertions expect
        // it to run at once and the next run to be announced about 60 minutes later.
        Set(data, "FullSyncFrequencyInMin", "0");
        Set(data, "DeltaSyncFrequencyInMin", "60");
        Title(data.Item("Product", 1001), "Canvas Shopper");
        // A cleared SyncDate, on the product itself or on one of its variants, is what selects an
        // item for the delta run.
        Field(data.Item("Product", 1001), "SyncDate").Value = "";
        Field(data.Item("Variant", 2102), "SyncDate").Value = "";
        // A title change alone, with the SyncDate kept, is not expected to be sent.
        Title(data.Item("Product", 1003), "Winter Scarf");
        await standIns.SetBackendData(data);
        var log = new LoopLog();
        await using (var connector = new Connector(standIns, services: log.Services))
        {
            Assert.Equal(("delta", "success"), await connector.WaitForRun());
            var next = await log.WaitFor("The next delta synchronization will start in ");
            // The text after " start in " begins with the minutes, read in the current culture; a
            // value just under 60 allows for the time that passes before the line is logged.
            Assert.InRange(double.Parse(next.Split(" start in ")[1].Split(' ')[0], CultureInfo.CurrentCulture), 59, 60);
        }

        var products = (await standIns.ShopState()).Nodes("Product");
        Assert.Equal(["Canvas Shopper", "Ceramic Mug", "Classic T-Shirt", "Wool Scarf"], products.Select(p => (string)p["title"]!).Order());
        // Only products whose updatedAt differs from the snapshot were written by the delta run.
        Assert.Equal(["Canvas Shopper", "Classic T-Shirt"], products.Where(p => (string)p["updatedAt"]! != updatedAt[(string)p["id"]!]).Select(p => (string)p["title"]!).Order());
        // After the update, the backend record carries a SyncDate again.
        Assert.False(string.IsNullOrEmpty((await standIns.BackendData()).Item("Product", 1001).Field("SyncDate")));
    }

    /// <summary>
    /// With both frequencies at 0, no run starts and the loop reports once that runs are disabled.
    /// The same data then gets a delta cron for 03:00 in Asia/Kolkata, and the announced start must
    /// be the next 21:30 UTC, shown in local time.
    /// </summary>
    [Fact]
    public async Task Both_frequencies_at_0_disable_the_runs_and_a_cron_is_read_in_its_time_zone()
    {
        await using var standIns = await StandIns.StartAsync();
        var data = await standIns.BackendData();
        Set(data, "FullSyncFrequencyInMin", "0");
        Set(data, "DeltaSyncFrequencyInMin", "0");
        await standIns.SetBackendData(data);
        var log = new LoopLog();
        await using var connector = new Connector(standIns, services: log.Services);

        // No run starts within 25 seconds, so WaitForRun gives up with a TimeoutException.
        await Assert.ThrowsAsync<TimeoutException>(() => connector.WaitForRun(seconds: 25));
        Assert.Single(log.Lines(), line => line.Contains("the synchronization are disabled"));

        // 03:00 in Kolkata (UTC+05:30, no daylight saving) is 21:30 UTC.
        Set(data, "DeltaSyncCronSchedule", "0 3 * * *");
        Set(data, "CronScheduleTimeZone", "Asia/Kolkata");
        await standIns.SetBackendData(data);
        // Today's 21:30 UTC, or tomorrow's once it has passed: at 22:00 UTC the expected start is
        // 21:30 UTC on the following day.
        var today = new DateTimeOffset(DateTime.UtcNow.Date, TimeSpan.Zero).AddHours(21.5);
        var expected = today > DateTimeOffset.UtcNow ? today : today.AddDays(1);
        // While runs were disabled, no line about the next delta run was logged, so the first
        // match WaitFor finds is the one computed from the cron. It is compared in the default
        // DateTime text of the local culture and zone.
        Assert.EndsWith($" at {expected.LocalDateTime}", await log.WaitFor("The next delta synchronization will start in "));
    }

    /// <summary>
    /// With the default sync types, a product that exists only in the shop is archived, and the
    /// collection of a category removed from the backend loses its publications but stays. With
    /// Delete in both settings, those items are deleted.
    /// </summary>
    [Fact]
    public async Task What_only_the_shop_has_is_archived_or_unpublished_by_default_and_deleted_with_Delete()
    {
        await using var standIns = await StandIns.StartAsync();
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        // Made by a direct mutation, so the backend has no record of this product.
        await CreateInShop(standIns, "Shop-only Gift Card", collection: false);
        var data = await standIns.BackendData();
        // Category 11 goes together with its links; the assertions show T-Shirts as the collection
        // left without a backend record.
        RemoveCategory(data, 11);
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        var shop = await standIns.ShopState();
        Assert.Equal(["Shop-only Gift Card"], shop.Nodes("Product").Where(p => (string)p["status"]! == "ARCHIVED").Select(p => (string)p["title"]!));
        // An empty _publishedTo means the collection is published nowhere; Apparel, still in the
        // backend, stays published.
        Assert.Empty(Collection(shop, "T-Shirts")["_publishedTo"]!.AsObject());
        Assert.NotEmpty(Collection(shop, "Apparel")["_publishedTo"]!.AsObject());

        // The data still lacks category 11, so only the settings differ for this run.
        Set(data, "SyncType", "Add,Update,Delete");
        Set(data, "CategorySyncType", "Add,Update,Delete");
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        shop = await standIns.ShopState();
        Assert.Equal(["Canvas Tote Bag", "Ceramic Mug", "Classic T-Shirt", "Wool Scarf"], shop.Nodes("Product").Select(p => (string)p["title"]!).Order());
        Assert.Equal(["Accessories", "Apparel"], shop.Nodes("Collection").Select(c => (string)c["title"]!).Order());
    }

    /// <summary>
    /// The OnlyRenraro settings limit archiving, unpublishing and deleting to items the connector
    /// made itself. A shop-only product and a shop-only published collection stay untouched.
    /// Product 1004 and category 11, removed from the backend, are first archived and unpublished,
    /// and with DeleteOnlyRenraro they are deleted.
    /// </summary>
    [Fact]
    public async Task With_the_only_Renraro_settings_only_what_the_connector_created_is_archived_unpublished_or_deleted()
    {
        await using var standIns = await StandIns.StartAsync();
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        await CreateInShop(standIns, "Shop-only Gift Card", collection: false);
        await CreateInShop(standIns, "Shop-only Sale", collection: true);
        var data = await standIns.BackendData();
        // Removing product 1004 turns Ceramic Mug, created by the first run, into an item only the
        // shop has.
        data.Item("Product", 1004).Remove();
        RemoveCategory(data, 11);
        Set(data, "SyncType", "Add,Update,DeactivateOnlyRenraro");
        Set(data, "CategorySyncType", "Add,Update,DeactivateOnlyRenraro");
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        var shop = await standIns.ShopState();
        // The shop-only product stays ACTIVE although the backend does not know it.
        Assert.Equal("ACTIVE", (string)Product(shop, "Shop-only Gift Card")["status"]!);
        Assert.Equal("ARCHIVED", (string)Product(shop, "Ceramic Mug")["status"]!);
        Assert.NotEmpty(Collection(shop, "Shop-only Sale")["_publishedTo"]!.AsObject());
        Assert.Empty(Collection(shop, "T-Shirts")["_publishedTo"]!.AsObject());

        Set(data, "SyncType", "Add,Update,DeleteOnlyRenraro");
        Set(data, "CategorySyncType", "Add,Update,DeleteOnlyRenraro");
        await standIns.SetBackendData(data);
        await using (var connector = new Connector(standIns))
        {
            await connector.WaitForRun();
        }

        shop = await standIns.ShopState();
        Assert.Equal(["Canvas Tote Bag", "Classic T-Shirt", "Shop-only Gift Card", "Wool Scarf"], shop.Nodes("Product").Select(p => (string)p["title"]!).Order());
        Assert.Equal(["Accessories", "Apparel", "Shop-only Sale"], shop.Nodes("Collection").Select(c => (string)c["title"]!).Order());
    }

    /// <summary>
    /// Single throws unless exactly one node has the title, so titles in the shop state must be
    /// unique.
    /// </summary>
    private static JsonObject Product(JsonObject shop, string title) => shop.Nodes("Product").Single(p => (string)p["title"]! == title);

    private static JsonObject Collection(JsonObject shop, string title) => shop.Nodes("Collection").Single(c => (string)c["title"]! == title);

    /// <summary>
    /// Writes a channel setting under Root, Channel and Settings. The first Setting whose Name
    /// matches gets the value; when none matches, a Setting with that Name and an empty Value is
    /// appended first.
    /// </summary>
    private static void Set(XDocument data, string name, string value)
    {
        var settings = data.Root!.Element("Channel")!.Element("Settings")!;
        var setting = settings.Elements("Setting").FirstOrDefault(s => (string?)s.Element("Name") == name);
        if (setting == null)
        {
            settings.Add(setting = new XElement("Setting", new XElement("Name", name), new XElement("Value")));
        }

        setting.Element("Value")!.Value = value;
    }

    /// <summary>
    /// Returns the first Field whose name attribute matches and, when a culture is passed, whose
    /// culture attribute matches too; First throws when none does.
    /// </summary>
    private static XElement Field(XElement item, string name, string? culture = null) =>
        item.Element("Fields")!.Elements("Field").First(f => (string?)f.Attribute("name") == name && (culture == null || (string?)f.Attribute("culture") == culture));

    private static void Title(XElement item, string title) => Field(item, "Title", "en").Value = title;

    /// <summary>
    /// Takes a category out of the data as the backend does when it is deleted: with the links to it.
    /// </summary>
    private static void RemoveCategory(XDocument data, int id)
    {
        // Links without an id attribute cast to null and are kept; every RelatedCategory pointing
        // at the id is removed, so no item refers to the category afterwards.
        data.Descendants("RelatedCategory").Where(r => (int?)r.Attribute("id") == id).Remove();
        data.Item("Category", id).Remove();
    }

    /// <summary>
    /// A product, or a collection published to the Online Store, made in the shop directly with the
    /// connector's own mutation texts.
    /// </summary>
    private static async Task CreateInShop(StandIns standIns, string title, bool collection)
    {
        var created = await send(standIns, collection ? CreateCollectionMutationDocument.Instance : CreateProductMutationDocument.Instance, new JsonObject { ["input"] = new JsonObject { ["title"] = title } });
        if (collection)
        {
            // The Online Store publication is found by name; Single demands exactly one.
            var onlineStore = (await standIns.ShopState()).Nodes("Publication").Single(p => (string)p["name"]! == "Online Store");
            // The id from the collectionCreate payload is published there, making the collection a
            // published shop-only item.
            await send(standIns, PublishablePublishMutationDocument.Instance, new JsonObject
            {
                ["id"] = (string)created["collectionCreate"]!["collection"]!["id"]!,
                ["input"] = new JsonArray(new JsonObject { ["publicationId"] = (string)onlineStore["id"]! }),
            });
        }
    }

    /// <summary>
    /// Posts one GraphQL operation to the shop's graphql path, with the document's query text, the
    /// variables and the access token header, and returns the data object.
    /// </summary>
    private static async Task<JsonObject> send(StandIns standIns, IDocument document, JsonObject variables)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, "graphql") { Content = JsonContent.Create(new JsonObject { ["query"] = document.ToString(), ["variables"] = variables }) };
        request.Headers.Add("X-Shopify-Access-Token", "static-test-token");
        using var response = await standIns.Shop.SendAsync(request);
        var body = (await response.Content.ReadFromJsonAsync<JsonObject>())!;
        // A mutation can answer without top-level errors but with a message field inside data, as
        // userErrors do, so both are checked; the whole body becomes the failure text.
        Assert.True(body["errors"] == null && !body["data"]!.ToJsonString().Contains("\"message\""), body.ToJsonString());
        return body["data"]!.AsObject();
    }

    /// <summary>
    /// What the loop logs: its logger, recorded on the way to the program's own logger. Serilog's
    /// AddSerilog replaces the logger factory, so an added ILoggerProvider would receive nothing.
    /// </summary>
    private sealed class LoopLog : ILogger<ConnectorWorkerService>
    {
        /// <summary>
        /// Written by the loop's logging threads and read by the test, so every access locks the
        /// list.
        /// </summary>
        private readonly List<string> _lines = [];
        /// <summary>
        /// Set when the container builds this logger, before the worker receives it.
        /// </summary>
        private ILogger _logger = null!;

        /// <summary>
        /// Registers this instance as the worker's logger. The factory runs once for the singleton
        /// and creates the program's own logger, so output still reaches the program's sinks.
        /// </summary>
        public Action<IServiceCollection> Services => services => services.AddSingleton<ILogger<ConnectorWorkerService>>(provider =>
        {
            _logger = provider.GetRequiredService<ILoggerFactory>().CreateLogger<ConnectorWorkerService>();
            return this;
        });

        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => _logger.BeginScope(state);

        public bool IsEnabled(LogLevel logLevel) => _logger.IsEnabled(logLevel);

        /// <summary>
        /// Keeps only the formatted message, without level or exception, then forwards the call
        /// unchanged.
        /// </summary>
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            lock (_lines)
            {
                _lines.Add(formatter(state, exception));
            }

            _logger.Log(logLevel, eventId, state, exception, formatter);
        }

        /// <summary>
        /// Returns a copy, so callers can search it while the loop keeps logging.
        /// </summary>
        public List<string> Lines()
        {
            lock (_lines)
            {
                return [.. _lines];
            }
        }

        /// <summary>
        /// Polls every 200 ms for a line containing the text, counting lines logged before the
        /// call, and returns the earliest such line; when the time runs out it throws a
        /// TimeoutException.
        /// </summary>
        public async Task<string> WaitFor(string text, int seconds = 60)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                var line = Lines().FirstOrDefault(l => l.Contains(text));
                if (line != null)
                {
                    return line;
                }

                await Task.Delay(200);
            }

            throw new TimeoutException($"No log line with \"{text}\" within {seconds} seconds");
        }
    }
}
