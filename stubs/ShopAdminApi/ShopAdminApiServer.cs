// Stand-in for the shop's Admin GraphQL API, its client-credentials token endpoint and its
// staged-upload target: the real shop cannot be reached here, so the connector and the tests talk
// to this small in-memory server instead. Settings and seed data: ShopAdminApi.settings.json.
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

namespace ShopAdminApi;

public static class ShopAdminApiServer
{
    public const string SettingsFile = "ShopAdminApi.settings.json";

    private static readonly JsonSerializerOptions Indented = new() { WriteIndented = true };

    /// <summary>Test knobs and issued tokens; guarded by the store lock.</summary>
    private sealed class Controls
    {
        public Dictionary<string, DateTimeOffset> Tokens { get; } = new();
        public double Available { get; set; }
        public DateTimeOffset LastRefill { get; set; } = DateTimeOffset.UtcNow;
        public int LowCount { get; set; }
        public double LowAvailable { get; set; }
        public int ThrottledCount { get; set; }
    }

    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        // Only this stand-in's own settings file and the command line (so a test output folder's other appsettings.json is not read).
        builder.Configuration.Sources.Clear();
        builder.Configuration.AddJsonFile(Path.Combine(AppContext.BaseDirectory, SettingsFile), optional: false);
        builder.Configuration.AddCommandLine(args);
        var settings = builder.Configuration.GetSection("ShopAdminApi").Get<ShopSettings>() ?? new ShopSettings();

        var app = builder.Build();
        var logger = app.Logger;
        var store = new ShopStore(settings, logger);
        var executor = new GraphQLExecutor(new ShopSchema(), logger);
        var controls = new Controls { Available = settings.ThrottleMaximumAvailable };

        string BaseUrl(HttpRequest request) => $"{request.Scheme}://{request.Host}";

        // ---- GraphQL ----
        async Task<IResult> GraphQL(HttpContext http)
        {
            var token = http.Request.Headers["X-Shopify-Access-Token"].ToString();
            lock (store.Lock)
            {
                var valid = (!string.IsNullOrEmpty(settings.AccessToken) && token == settings.AccessToken)
                    || (controls.Tokens.TryGetValue(token, out var expires) && expires > DateTimeOffset.UtcNow);
                if (!valid)
                {
                    return Results.Json(new JsonObject { ["errors"] = "[API] Invalid API key or access token (unrecognized login or wrong password)" }, statusCode: 401);
                }
            }
            JsonObject request;
            try
            {
                request = (await JsonNode.ParseAsync(http.Request.Body))?.AsObject() ?? throw new JsonException("empty body");
            }
            catch (Exception e) when (e is JsonException or InvalidOperationException)
            {
                return Results.Json(new JsonObject { ["errors"] = new JsonArray(GraphQLExecutor.Error($"The body is not a JSON object: {e.Message}", "BAD_REQUEST", null)) }, statusCode: 400);
            }
            lock (store.Lock)
            {
                var now = DateTimeOffset.UtcNow;
                controls.Available = Math.Min(settings.ThrottleMaximumAvailable,
                    controls.Available + (now - controls.LastRefill).TotalSeconds * settings.ThrottleRestoreRate);
                controls.LastRefill = now;
                JsonObject body;
                int cost;
                if (controls.ThrottledCount > 0)
                {
                    controls.ThrottledCount--;
                    cost = 1;
                    body = new JsonObject { ["errors"] = new JsonArray(GraphQLExecutor.Error("Throttled", "THROTTLED", null)) };
                }
                else
                {
                    var operationName = ShopSchema.Str(request["operationName"]);
                    logger.LogDebug("GraphQL {Operation}", operationName);
                    var result = executor.Execute(store, BaseUrl(http.Request), ShopSchema.Str(request["query"]), operationName, request["variables"] as JsonObject);
                    body = result.Body;
                    cost = result.RequestedCost;
                    // Normal runs never drain the bucket below half, so the client never pauses unless a test asks for it.
                    controls.Available = Math.Max(controls.Available - cost, settings.ThrottleMaximumAvailable / 2);
                }
                var available = controls.Available;
                if (controls.ThrottledCount > 0 || body["errors"]?[0]?["extensions"]?["code"]?.ToString() == "THROTTLED")
                {
                    available = 0;
                }
                else if (controls.LowCount > 0)
                {
                    controls.LowCount--;
                    available = controls.LowAvailable;
                }
                body["extensions"] = new JsonObject
                {
                    ["cost"] = new JsonObject
                    {
                        ["requestedQueryCost"] = cost,
                        ["actualQueryCost"] = body["data"] == null ? null : cost,
                        ["throttleStatus"] = new JsonObject
                        {
                            ["maximumAvailable"] = settings.ThrottleMaximumAvailable,
                            ["currentlyAvailable"] = Math.Round(available, 1),
                            ["restoreRate"] = settings.ThrottleRestoreRate,
                        },
                    },
                };
                return Results.Text(body.ToJsonString(), "application/json", Encoding.UTF8);
            }
        }
        app.MapPost("/admin/api/{version}/graphql.json", (Func<HttpContext, Task<IResult>>)GraphQL);
        app.MapPost("/graphql", (Func<HttpContext, Task<IResult>>)GraphQL);

        // ---- client-credentials token ----
        app.MapPost("/admin/oauth/access_token", async (HttpContext http) =>
        {
            if (!http.Request.HasFormContentType)
            {
                return Results.Json(new JsonObject { ["error"] = "invalid_request", ["error_description"] = "Expected a form body" }, statusCode: 400);
            }
            var form = await http.Request.ReadFormAsync();
            if (form["grant_type"] != "client_credentials")
            {
                return Results.Json(new JsonObject { ["error"] = "unsupported_grant_type", ["error_description"] = "Only client_credentials is supported" }, statusCode: 400);
            }
            if (string.IsNullOrEmpty(settings.ClientId) || form["client_id"] != settings.ClientId || form["client_secret"] != settings.ClientSecret)
            {
                return Results.Json(new JsonObject { ["error"] = "invalid_client", ["error_description"] = "Client authentication failed" }, statusCode: 401);
            }
            var token = "tok_" + Guid.NewGuid().ToString("N");
            lock (store.Lock)
            {
                controls.Tokens[token] = DateTimeOffset.UtcNow.AddSeconds(settings.TokenExpiresIn);
            }
            return Results.Json(new JsonObject { ["access_token"] = token, ["scope"] = settings.Scope, ["expires_in"] = settings.TokenExpiresIn });
        });

        // ---- staged-upload target (multipart POST, S3-like; PUT with the raw bytes works too) ----
        app.MapPost("/staged-uploads/{uploadId}", async (HttpContext http, string uploadId) =>
        {
            JsonObject? upload;
            lock (store.Lock)
            {
                upload = store.StagedUploads[uploadId]?.DeepClone().AsObject();
            }
            if (upload == null)
            {
                return Results.Text("Unknown upload target", statusCode: 404);
            }
            var boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(http.Request.ContentType ?? "").Boundary).Value;
            if (string.IsNullOrEmpty(boundary))
            {
                return Results.Text("Expected multipart/form-data", statusCode: 400);
            }
            var reader = new MultipartReader(boundary, http.Request.Body);
            var fields = new Dictionary<string, string>();
            byte[]? file = null;
            for (var section = await reader.ReadNextSectionAsync(); section != null; section = await reader.ReadNextSectionAsync())
            {
                var disposition = ContentDispositionHeaderValue.Parse(section.ContentDisposition);
                var name = HeaderUtilities.RemoveQuotes(disposition.Name).Value ?? "";
                if (file != null)
                {
                    return Results.Text($"The file must be the last part; '{name}' follows it", statusCode: 400);
                }
                using var buffer = new MemoryStream();
                await section.Body.CopyToAsync(buffer);
                if (name == "file")
                {
                    file = buffer.ToArray();
                }
                else
                {
                    fields[name] = Encoding.UTF8.GetString(buffer.ToArray());
                }
            }
            foreach (var parameter in upload["parameters"]!.AsArray())
            {
                var name = ShopSchema.Str(parameter!["name"])!;
                // The policy and signature fields only have to repeat the values issued by
                // stagedUploadsCreate. Object storage such as S3 checks the signature against the
                // policy, while this stub makes no such check.
                if (!fields.TryGetValue(name, out var value) || value != ShopSchema.Str(parameter["value"]))
                {
                    return Results.Text($"Form field '{name}' is missing or differs from the issued value", statusCode: 400);
                }
            }
            if (file == null)
            {
                return Results.Text("No 'file' part", statusCode: 400);
            }
            return Receive(uploadId, upload, file);
        });
        app.MapPut("/staged-uploads/{uploadId}", async (HttpContext http, string uploadId) =>
        {
            JsonObject? upload;
            lock (store.Lock)
            {
                upload = store.StagedUploads[uploadId]?.DeepClone().AsObject();
            }
            if (upload == null)
            {
                return Results.Text("Unknown upload target", statusCode: 404);
            }
            using var buffer = new MemoryStream();
            await http.Request.Body.CopyToAsync(buffer);
            return Receive(uploadId, upload, buffer.ToArray());
        });

        IResult Receive(string uploadId, JsonObject upload, byte[] file)
        {
            if (ShopSchema.Long(upload["fileSize"]) is { } size && size != file.Length)
            {
                return Results.Text($"The file has {file.Length} bytes, {size} were declared", statusCode: 400);
            }
            lock (store.Lock)
            {
                if (store.StagedUploads[uploadId] is JsonObject current)
                {
                    store.Blobs["upload:" + uploadId] = file;
                    current["receivedBytes"] = file.Length;
                }
            }
            // Both the multipart POST and the raw PUT answer 204 here. S3 answers a successful PUT
            // with 200.
            return Results.NoContent();
        }

        app.MapGet("/staged-uploads/{uploadId}/{filename}", (string uploadId) =>
        {
            lock (store.Lock)
            {
                return store.Blobs.TryGetValue("upload:" + uploadId, out var bytes)
                    ? Results.Bytes(bytes, ShopSchema.Str(store.StagedUploads[uploadId]?["mimeType"]) ?? "application/octet-stream")
                    : Results.NotFound();
            }
        });
        app.MapGet("/cdn/files/{filename}", (string filename) =>
        {
            lock (store.Lock)
            {
                var asset = store.All(ShopStore.FileTypes).FirstOrDefault(a => ShopSchema.Str(a["filename"]) == filename && store.Blobs.ContainsKey(ShopStore.Id(a)));
                return asset == null
                    ? Results.NotFound()
                    : Results.Bytes(store.Blobs[ShopStore.Id(asset)], ShopSchema.Str(asset["_mimeType"]) ?? "application/octet-stream");
            }
        });

        // ---- test controls (never called by the connector) ----
        app.MapGet("/_state", () =>
        {
            lock (store.Lock)
            {
                return Results.Text(store.State.ToJsonString(Indented), "application/json", Encoding.UTF8);
            }
        });
        app.MapPost("/_reset", () =>
        {
            lock (store.Lock)
            {
                store.Reset();
                controls.LowCount = 0;
                controls.ThrottledCount = 0;
                controls.Available = settings.ThrottleMaximumAvailable;
            }
            return Results.NoContent();
        });
        app.MapPost("/_throttle/low", (int? count, double? available) =>
        {
            lock (store.Lock)
            {
                controls.LowCount = count ?? 1;
                controls.LowAvailable = available ?? settings.ThrottleMaximumAvailable * 0.1;
            }
            return Results.NoContent();
        });
        app.MapPost("/_throttle/throttled", (int? count) =>
        {
            lock (store.Lock)
            {
                controls.ThrottledCount = count ?? 1;
            }
            return Results.NoContent();
        });
        app.MapPost("/_tokens/revoke", () =>
        {
            lock (store.Lock)
            {
                controls.Tokens.Clear();
            }
            return Results.NoContent();
        });
        return app;
    }
}
