// Runs the program's own host (built from Program, as `dotnet run` builds it) against the two
// stand-ins on loopback. The backend stand-in always refuses the licence check, so the constructor
// of JaldeToClient never returns against it: the tests begin behind that check with a JaldeToClient
// made without running its constructor, its fields set as the constructor sets them.
using System.Diagnostics.Metrics;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using JaldeToBackend;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Telemetry;
using ShopAdminApi;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Renraro.ShopifyConnector.Tests;

public sealed class StandIns : IAsyncDisposable
{
    public const string Channel = "Webshop";

    private readonly WebApplication _shop;
    private readonly WebApplication _backend;
    public Uri ShopUri { get; }
    public Uri BackendUri { get; }
    public HttpClient Shop { get; }
    public HttpClient Backend { get; }

    private StandIns(WebApplication shop, WebApplication backend)
    {
        _shop = shop;
        _backend = backend;
        ShopUri = new Uri(shop.Urls.First() + "/");
        BackendUri = new Uri(backend.Urls.First() + "/");
        Shop = new HttpClient { BaseAddress = ShopUri };
        Backend = new HttpClient { BaseAddress = BackendUri };
    }

    public static async Task<StandIns> StartAsync(params string[] shopArgs)
    {
        var shop = ShopAdminApiServer.Build(["--urls", "http://127.0.0.1:0", .. shopArgs]);
        var backend = JaldeToBackendServer.Build(["--urls", "https://127.0.0.1:0"]);
        await shop.StartAsync();
        await backend.StartAsync();
        return new StandIns(shop, backend);
    }

    public async Task<JsonObject> ShopState() =>
        (await Shop.GetFromJsonAsync<JsonObject>("_state"))!;

    public async Task<XDocument> BackendData() =>
        XDocument.Parse(await Backend.GetStringAsync("_data"));

    public async Task SetBackendData(XDocument data) =>
        (await Backend.PutAsync("_data", new StringContent(data.ToString(), System.Text.Encoding.UTF8, "application/xml"))).EnsureSuccessStatusCode();

    public async ValueTask DisposeAsync()
    {
        Shop.Dispose();
        Backend.Dispose();
        await _shop.DisposeAsync();
        await _backend.DisposeAsync();
    }
}

public static class StateExtensions
{
    /// <summary>
    /// The shop stand-in's stored objects of one GraphQL type.
    /// </summary>
    public static List<JsonObject> Nodes(this JsonObject shopState, string type) =>
        shopState["nodes"]!.AsObject().Select(node => node.Value!.AsObject()).Where(node => (string?)node["__typename"] == type).ToList();

    /// <summary>
    /// The backend stand-in's product or category element with that id.
    /// </summary>
    public static XElement Item(this XDocument backendData, string element, int id) =>
        backendData.Descendants(element).Single(e => (int?)e.Attribute("id") == id);

    public static string? Field(this XElement item, string name) =>
        item.Element("Fields")?.Elements("Field").FirstOrDefault(f => (string?)f.Attribute("name") == name)?.Value;
}

/// <summary>
/// The program's host with only IJaldeToClient replaced by a JaldeToClient that is past the
/// licence check. Runs are counted through the connector's own sync-runs metric.
/// </summary>
public sealed class Connector : IAsyncDisposable
{
    private readonly WebApplicationFactory<Program> _factory;
    private readonly MeterListener _listener = new();
    private readonly List<(string Mode, string Outcome)> _runs = [];

    /// <param name="services">Further changes to the host's services, made after its own registrations.</param>
    public Connector(StandIns standIns, IDictionary<string, string?>? settings = null, Action<IServiceCollection>? services = null)
    {
        var all = new Dictionary<string, string?>
        {
            ["JaldeTo:GetDataUri"] = new Uri(standIns.BackendUri, JaldeToBackendServer.GetDataPath).ToString(),
            ["JaldeTo:Channel"] = StandIns.Channel,
            ["JaldeTo:RenraroToken"] = "test-token",
            ["ShopifyApi:BaseUri"] = standIns.ShopUri.ToString(),
            ["ShopifyApi:ClientId"] = "renraro-test-client",
            ["ShopifyApi:ClientSecret"] = "renraro-test-secret",
            ["ShopifyApi:MediaProcessingTimeOut"] = "10",
        };
        foreach (var (key, value) in settings ?? new Dictionary<string, string?>())
        {
            all[key] = value;
        }

        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            foreach (var (key, value) in all)
            {
                builder.UseSetting(key, value);
            }

            builder.ConfigureServices(collection =>
            {
                collection.AddSingleton<IJaldeToClient>(BehindLicence);
                services?.Invoke(collection);
            });
        });

        _listener.InstrumentPublished = (instrument, listener) =>
        {
            if (instrument.Meter.Name == ConnectorTelemetry.SourceName && instrument.Name == "renraro.shopify.sync.runs")
            {
                listener.EnableMeasurementEvents(instrument);
            }
        };
        _listener.SetMeasurementEventCallback<long>((_, _, tags, _) =>
        {
            var tagList = tags.ToArray();
            lock (_runs)
            {
                _runs.Add(($"{tagList.FirstOrDefault(t => t.Key == ConnectorTelemetry.SyncModeTag).Value}",
                    $"{tagList.FirstOrDefault(t => t.Key == ConnectorTelemetry.SyncOutcomeTag).Value}"));
            }
        });
        _listener.Start();
    }

    public IServiceProvider Services => _factory.Services;

    /// <summary>
    /// Starts the host (first use of Services) and waits until the given number of runs ended.
    /// </summary>
    public async Task<(string Mode, string Outcome)> WaitForRun(int count = 1, int seconds = 120)
    {
        _ = _factory.Services;
        var end = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < end)
        {
            lock (_runs)
            {
                if (_runs.Count >= count)
                {
                    return _runs[count - 1];
                }
            }

            await Task.Delay(200);
        }

        throw new TimeoutException($"No synchronization run ended within {seconds} seconds");
    }

    /// <summary>
    /// A JaldeToClient made without its constructor, whose loop the licence check never leaves.
    /// </summary>
    public static JaldeToClient BehindLicence(IServiceProvider services)
    {
        var options = services.GetRequiredService<IOptions<JaldeToOptions>>().Value;
        var client = (JaldeToClient)RuntimeHelpers.GetUninitializedObject(typeof(JaldeToClient));
        var soapClient = new JaldeTo.GetDataSoapClient(JaldeTo.GetDataSoapClient.EndpointConfiguration.GetDataSoap, options.GetDataUri);
        soapClient.ChannelFactory.Endpoint.Binding.SendTimeout = TimeSpan.FromSeconds(options.TimeOut);
        set(client, "_channel", options.Channel);
        set(client, "_logger", services.GetRequiredService<ILogger<JaldeToClient>>());
        set(client, "_jaldeToClient", soapClient);
        set(client, "version", client.checkVersion());
        return client;
    }

    private static void set(JaldeToClient client, string field, object? value) =>
        typeof(JaldeToClient).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.SetValue(client, value);

    public async ValueTask DisposeAsync()
    {
        _listener.Dispose();
        await _factory.DisposeAsync();
    }
}
