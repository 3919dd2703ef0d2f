/*
 * Checks the layers under each shop call by running Connector against StandIns: token renewal
 * after a revoke, failing runs with a wrong client secret, waits on throttled or low-bucket
 * answers, the GraphQL debug log and the OTLP export. Log output goes to a temporary Serilog file
 * that StartLoggingTo sets up before the host is built; ReadLog reads that file and deletes it.
 * OtlpReceiver collects the exported telemetry so tests can search it as text.
 */
using System.Collections.Concurrent;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Tests.Jobs;

/// <summary>
/// What lies under every shop call: the client-credentials token and its renewal, the throttle
/// handler, the GraphQL debug log, and the OTLP export of spans, metrics and logs.
/// </summary>
public class ShopAccessAndTelemetryTests
{
    /// <summary>
    /// The token taken after a good run is revoked in StandIns. The next shop call must still
    /// return both locations, and the token service must then hand out a different token.
    /// </summary>
    [Fact]
    public async Task A_revoked_token_is_renewed_once_and_the_next_call_succeeds()
    {
        await using var standIns = await StandIns.StartAsync();
        await using var connector = new Connector(standIns);
        Assert.Equal(("full", "success"), await connector.WaitForRun());
        var tokens = connector.Services.GetRequiredService<ITokenService>();
        var first = await tokens.GetTokenAsync();

        (await standIns.Shop.PostAsync("_tokens/revoke", null)).EnsureSuccessStatusCode();
        var locations = await connector.Services.GetRequiredService<IShopifyApiClient>().GetLocations(CancellationToken.None);

        Assert.Equal(2, locations.Count());
        Assert.NotEqual(first, await tokens.GetTokenAsync());
    }

    /// <summary>
    /// Both runs fail with the token error logged by the worker, yet the second run is still
    /// attempted, so one failure does not stop the loop.
    /// </summary>
    [Fact]
    public async Task A_wrong_secret_fails_the_run_with_the_token_error_and_the_next_tick_tries_again()
    {
        await using var standIns = await StandIns.StartAsync();
        // A delta run every minute: the first tick runs delta (a tie), the next one the full run that is still due.
        var data = await standIns.BackendData();
        // Changed in place; Single throws if the data lacks this setting.
        data.Descendants("Setting").Single(s => (string?)s.Element("Name") == "DeltaSyncFrequencyInMin").Element("Value")!.Value = "1";
        await standIns.SetBackendData(data);
        // A unique file per test, so tests never share a log.
        var log = Path.Combine(Path.GetTempPath(), $"renraro-{Guid.NewGuid():N}.log");
        await using (var connector = new Connector(standIns, new Dictionary<string, string?> { ["ShopifyApi:ClientSecret"] = "wrong-secret" }))
        {
            StartLoggingTo(connector, log);
            Assert.Equal(("delta", "failure"), await connector.WaitForRun(1));
            Assert.Equal(("full", "failure"), await connector.WaitForRun(2));
        }

        // The output template writes level, source context and message, so worker errors are found
        // by this prefix.
        var loopErrors = ReadLog(log).Where(line => line.StartsWith("ERR Renraro.ShopifyConnector.Services.ConnectorWorkerService: ")).ToList();
        // One error line per failed run.
        Assert.Equal(2, loopErrors.Count);
        Assert.All(loopErrors, line => Assert.Contains(": Get access token error: HTTP 401 (Unauthorized) returned: Response body: ", line));
    }

    /// <summary>
    /// StandIns answers two calls as throttled and three with a low bucket, with a restore rate of
    /// 2000. The handler must log a retry and a pause, and the run must still create all four
    /// products.
    /// </summary>
    [Fact]
    public async Task A_low_bucket_and_throttled_answers_make_the_handler_wait_and_the_run_succeeds()
    {
        await using var standIns = await StandIns.StartAsync("--ShopAdminApi:ThrottleRestoreRate=2000");
        (await standIns.Shop.PostAsync("_throttle/throttled?count=2", null)).EnsureSuccessStatusCode();
        (await standIns.Shop.PostAsync("_throttle/low?count=3", null)).EnsureSuccessStatusCode();
        var log = Path.Combine(Path.GetTempPath(), $"renraro-{Guid.NewGuid():N}.log");
        // Debug level, so messages below the default level reach the file as well.
        await using (var connector = new Connector(standIns, new Dictionary<string, string?> { ["Serilog:MinimumLevel:Default"] = "Debug" }))
        {
            StartLoggingTo(connector, log);
            Assert.Equal(("full", "success"), await connector.WaitForRun());
        }

        var lines = ReadLog(log);
        Assert.Contains(lines, line => line.Contains("Shopify rate limit is hit, retry #1 in "));
        Assert.Contains(lines, line => line.Contains("Shopify rate limit bucket is low (200/2000), pause requests for "));
        Assert.Equal(4, (await standIns.ShopState()).Nodes("Product").Count);
    }

    /// <summary>
    /// At Debug level, the logging handler writes one line per GraphQL request and one per
    /// response. Each request must be matched by a 200 response with data, and the CreateProduct
    /// mutation and its productCreate payload must both appear.
    /// </summary>
    [Fact]
    public async Task With_debug_logging_each_GraphQL_request_and_response_is_logged()
    {
        await using var standIns = await StandIns.StartAsync();
        var log = Path.Combine(Path.GetTempPath(), $"renraro-{Guid.NewGuid():N}.log");
        await using (var connector = new Connector(standIns, new Dictionary<string, string?> { ["Serilog:MinimumLevel:Default"] = "Debug" }))
        {
            StartLoggingTo(connector, log);
            await connector.WaitForRun();
        }

        var lines = ReadLog(log).Where(line => line.StartsWith("DBG Renraro.ShopifyConnector.ShopifyApiClient.ShopifyGraphQLLoggingHandler: ")).ToList();
        var requests = lines.Where(line => line.Contains(": GraphQL request to ")).ToList();
        // Equal counts pair every request with a successful response.
        Assert.Equal(requests.Count, lines.Count(line => line.Contains(": GraphQL response (200): {\"data\":")));
        Assert.Contains(requests, line => line.Contains("graphql.json\": {\"query\":\"mutation CreateProduct("));
        Assert.Contains(lines, line => line.Contains("\"productCreate\":{"));
    }

    /// <summary>
    /// With telemetry on, the receiver must get the run's spans, the four sync metrics and a log
    /// message; with it off, nothing may be posted.
    /// </summary>
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task With_telemetry_on_a_run_posts_its_spans_metrics_and_logs_and_without_it_nothing(bool enabled)
    {
        // Started first, so its bound endpoint can go into the connector's configuration.
        await using var receiver = await OtlpReceiver.StartAsync();
        await using var standIns = await StandIns.StartAsync();
        await using (var connector = new Connector(standIns, new Dictionary<string, string?>
        {
            ["OpenTelemetry:Enabled"] = enabled ? "true" : "false",
            ["OpenTelemetry:Otlp:Endpoint"] = receiver.Endpoint,
        }))
        {
            Assert.Equal(("full", "success"), await connector.WaitForRun());
        }
        // Disposing the host flushed the exporters.

        if (!enabled)
        {
            Assert.Empty(receiver.Posts);
            return;
        }

        // Span, metric and log names are searched in the raw concatenated bodies.
        var traces = receiver.Received("/v1/traces");
        Assert.Contains("Shopify full synchronization", traces);
        Assert.Contains("Synchronize categories", traces);
        Assert.Contains("GraphQL CreateProduct", traces);
        var metrics = receiver.Received("/v1/metrics");
        Assert.All(new[] { "renraro.shopify.sync.runs", "renraro.shopify.sync.duration", "renraro.shopify.products.processed", "renraro.shopify.product.duration" },
            name => Assert.Contains(name, metrics));
        Assert.Contains("Starting a new Full synchronization.", receiver.Received("/v1/logs"));
    }

    /// <summary>
    /// Starts the connector with a Serilog file sink, one event per line (exceptions follow on
    /// their own lines). The sink is given as environment variables, set only while the host is
    /// built: the harness hands its settings to the program as command-line arguments, where the
    /// entry WriteTo:1 itself arrives as an empty value, which Serilog reads as a sink without a name.
    /// </summary>
    private static void StartLoggingTo(Connector connector, string path)
    {
        // Double underscores in environment variable names stand for the ':' separator of .NET
        // configuration, so these become the Serilog:WriteTo:1 section.
        var variables = new Dictionary<string, string?>
        {
            ["Serilog__WriteTo__1__Name"] = "File",
            ["Serilog__WriteTo__1__Args__path"] = path,
            ["Serilog__WriteTo__1__Args__outputTemplate"] = "{Level:u3} {SourceContext}: {Message:lj}{NewLine}{Exception}",
        };
        try
        {
            foreach (var (name, value) in variables)
            {
                Environment.SetEnvironmentVariable(name, value);
            }

            // Reading Services makes the host get built now, while the variables are set.
            _ = connector.Services;
        }
        finally
        {
            // Cleared in finally, even when building fails, so hosts built later do not pick up
            // this sink.
            foreach (var name in variables.Keys)
            {
                Environment.SetEnvironmentVariable(name, null);
            }
        }
    }

    /// <summary>
    /// Sharing ReadWrite and Delete lets the open succeed while another handle is still on the
    /// file. Splitting on \n and trimming \r handles both line endings; a trailing newline leaves
    /// an empty last line.
    /// </summary>
    private static List<string> ReadLog(string path)
    {
        using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete));
        var lines = reader.ReadToEnd().Split('\n').Select(line => line.TrimEnd('\r')).ToList();
        File.Delete(path);
        return lines;
    }

    /// <summary>
    /// An OTLP/HTTP collector on loopback that answers 200 and keeps what was posted, by path.
    /// </summary>
    private sealed class OtlpReceiver : IAsyncDisposable
    {
        private readonly WebApplication _app;
        /// <summary>
        /// Filled from request handlers that may run concurrently, hence a concurrent queue.
        /// </summary>
        public ConcurrentQueue<(string Path, byte[] Body)> Posts { get; } = new();
        /// <summary>
        /// Port 0 lets the system choose a free port; the first URL is read after StartAsync has
        /// bound it.
        /// </summary>
        public string Endpoint => _app.Urls.First();

        private OtlpReceiver(WebApplication app) => _app = app;

        public static async Task<OtlpReceiver> StartAsync()
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            var receiver = new OtlpReceiver(builder.Build());
            // Every POST path is accepted and stored with its full body, so traces, metrics and
            // logs all land in one queue, told apart by path.
            receiver._app.MapPost("/{**path}", async (HttpContext http) =>
            {
                using var body = new MemoryStream();
                await http.Request.Body.CopyToAsync(body);
                receiver.Posts.Enqueue((http.Request.Path, body.ToArray()));
                return Results.Ok();
            });
            await receiver._app.StartAsync();
            return receiver;
        }

        /// <summary>
        /// All bodies posted to the path, as text: the protobuf messages hold names and strings as plain UTF-8.
        /// </summary>
        public string Received(string path) =>
            string.Concat(Posts.Where(post => post.Path == path).Select(post => Encoding.UTF8.GetString(post.Body)));

        public ValueTask DisposeAsync() => _app.DisposeAsync();
    }
}
