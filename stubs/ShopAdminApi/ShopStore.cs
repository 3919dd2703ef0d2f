// Stand-in for the shop's Admin GraphQL API (not reachable here): the in-memory store.
// Every entity is a JsonObject with "__typename" and "id" kept in one ordered map by gid; members
// starting with "_" are the stand-in's own bookkeeping. GET /_state dumps this store as it is.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ShopAdminApi;

public sealed class ShopSettings
{
    public string ClientId { get; set; } = "";
    public string ClientSecret { get; set; } = "";
    public string AccessToken { get; set; } = "";
    public string Scope { get; set; } = "";
    public int TokenExpiresIn { get; set; } = 86399;
    public string RejectProductTitleMarker { get; set; } = "";
    public int MediaReadyDelayMs { get; set; } = 300;
    public int SourceFetchTimeoutSeconds { get; set; } = 20;
    public bool CheckTranslationDigest { get; set; } = true;
    public double ThrottleMaximumAvailable { get; set; } = 2000;
    public double ThrottleRestoreRate { get; set; } = 100;
    public SeedData Seed { get; set; } = new();
}

public sealed class SeedData
{
    public string ShopName { get; set; } = "";
    public string Currency { get; set; } = "EUR";
    public List<LocaleSeed> Locales { get; set; } = new();
    public List<ApiVersionSeed> ApiVersions { get; set; } = new();
    public List<string> Locations { get; set; } = new();
    public List<string> Publications { get; set; } = new();
    public List<MarketSeed> Markets { get; set; } = new();
    public Dictionary<string, string> TaxonomyCategories { get; set; } = new();
}

public sealed class LocaleSeed
{
    public string Locale { get; set; } = "";
    public string Name { get; set; } = "";
    public bool Primary { get; set; }
}

public sealed class ApiVersionSeed
{
    public string Handle { get; set; } = "";
    public string DisplayName { get; set; } = "";
    public bool Supported { get; set; }
}

public sealed class MarketSeed
{
    public string Title { get; set; } = "";
    public string Currency { get; set; } = "";
}

public sealed class ShopStore
{
    public static readonly string[] MediaTypes = ["MediaImage", "Video", "ExternalVideo", "Model3d"];
    public static readonly string[] FileTypes = ["MediaImage", "Video", "ExternalVideo", "Model3d", "GenericFile"];

    private readonly ILogger _logger;
    private DateTimeOffset _lastTime = DateTimeOffset.MinValue;

    // Fetches media sources from loopback hosts only: no redirects (they could lead elsewhere), any certificate (local test servers).
    private readonly HttpClient _fetchClient;

    public ShopStore(ShopSettings settings, ILogger logger)
    {
        Settings = settings;
        _logger = logger;
        _fetchClient = new HttpClient(new HttpClientHandler
        {
            AllowAutoRedirect = false,
            ServerCertificateCustomValidationCallback = HttpClientHandler.DangerousAcceptAnyServerCertificateValidator,
        })
        {
            Timeout = TimeSpan.FromSeconds(settings.SourceFetchTimeoutSeconds),
        };
        Reset();
    }

    public object Lock { get; } = new();
    public ShopSettings Settings { get; }
    public JsonObject State { get; private set; } = new();
    public JsonObject Nodes => State["nodes"]!.AsObject();
    public JsonArray Translations => State["translations"]!.AsArray();
    public JsonObject StagedUploads => State["stagedUploads"]!.AsObject();
    public JsonObject Shop => State["shop"]!.AsObject();
    public Dictionary<string, byte[]> Blobs { get; private set; } = new();
    public Dictionary<string, JsonNode?> Idempotency { get; private set; } = new();

    public void Reset()
    {
        var seed = Settings.Seed;
        State = new JsonObject
        {
            ["shop"] = new JsonObject
            {
                ["name"] = seed.ShopName,
                ["currencyCode"] = seed.Currency,
                ["locales"] = new JsonArray(seed.Locales.Select(l => (JsonNode)new JsonObject
                {
                    ["__typename"] = "ShopLocale", ["locale"] = l.Locale, ["name"] = l.Name, ["primary"] = l.Primary, ["published"] = true,
                }).ToArray()),
                ["apiVersions"] = new JsonArray(seed.ApiVersions.Select(v => (JsonNode)new JsonObject
                {
                    ["__typename"] = "ApiVersion", ["handle"] = v.Handle, ["displayName"] = v.DisplayName, ["supported"] = v.Supported,
                }).ToArray()),
                ["taxonomyCategories"] = new JsonObject(seed.TaxonomyCategories.Select(c => KeyValuePair.Create(c.Key, (JsonNode?)c.Value))),
            },
            ["nextId"] = 1000L,
            ["nodes"] = new JsonObject(),
            ["translations"] = new JsonArray(),
            ["stagedUploads"] = new JsonObject(),
        };
        Blobs = new Dictionary<string, byte[]>();
        Idempotency = new Dictionary<string, JsonNode?>();
        foreach (var name in seed.Locations)
        {
            Add("Location", new JsonObject { ["name"] = name, ["isActive"] = true });
        }
        foreach (var name in seed.Publications)
        {
            Add("Publication", new JsonObject { ["name"] = name, ["catalog"] = null });
        }
        foreach (var market in seed.Markets)
        {
            var priceList = Add("PriceList", new JsonObject { ["name"] = market.Title, ["currency"] = market.Currency, ["_fixedPrices"] = new JsonObject() });
            var catalog = Add("MarketCatalog", new JsonObject { ["title"] = market.Title, ["status"] = "ACTIVE", ["priceList"] = Id(priceList) });
            var publication = Add("Publication", new JsonObject { ["name"] = market.Title, ["catalog"] = Id(catalog) });
            catalog["publication"] = Id(publication);
            priceList["catalog"] = Id(catalog);
        }
    }

    public JsonObject Snapshot() => State.DeepClone().AsObject();

    /// <summary>Undoes a failed mutation; ids handed out meanwhile stay used.</summary>
    public void Restore(JsonObject snapshot)
    {
        snapshot["nextId"] = State["nextId"]!.DeepClone();
        State = snapshot;
    }

    public static string Id(JsonObject node) => (string)node["id"]!;

    public static string TypeOf(JsonObject node) => (string)node["__typename"]!;

    /// <summary>The type segment of a gid ("gid://shopify/Product/12" ⇒ "Product").</summary>
    public static string? GidType(string? gid)
    {
        var parts = gid?.Split('/');
        return parts is { Length: 5 } && gid!.StartsWith("gid://shopify/", StringComparison.Ordinal) ? parts[3] : null;
    }

    public string NewGid(string type)
    {
        var next = ShopSchema.Long(State["nextId"])!.Value + 1;
        State["nextId"] = next;
        return $"gid://shopify/{type}/{next}";
    }

    public JsonObject Add(string type, JsonObject node)
    {
        var id = NewGid(type);
        var result = new JsonObject { ["__typename"] = type, ["id"] = id };
        foreach (var (key, value) in node.ToList())
        {
            node.Remove(key);
            result[key] = value;
        }
        Nodes[id] = result;
        return result;
    }

    public JsonObject? Get(string? gid) => gid != null && Nodes.TryGetPropertyValue(gid, out var node) ? node as JsonObject : null;

    public JsonObject? Get(string? gid, params string[] types)
    {
        var node = Get(gid);
        return node != null && types.Contains(TypeOf(node)) ? node : null;
    }

    public IEnumerable<JsonObject> All(params string[] types) =>
        Nodes.Select(n => n.Value!.AsObject()).Where(n => types.Contains(TypeOf(n))).ToList();

    public void Remove(string gid)
    {
        Nodes.Remove(gid);
        Blobs.Remove(gid);
        for (var i = Translations.Count - 1; i >= 0; i--)
        {
            if ((string?)Translations[i]!["resourceId"] == gid)
            {
                Translations.RemoveAt(i);
            }
        }
        foreach (var metafield in MetafieldsOf(gid))
        {
            Remove(Id(metafield));
        }
    }

    public List<JsonObject> MetafieldsOf(string ownerGid) =>
        All("Metafield").Where(m => (string?)m["owner"] == ownerGid).ToList();

    /// <summary>Strictly increasing UTC time stamps, ISO-8601.</summary>
    public string Now()
    {
        var now = DateTimeOffset.UtcNow;
        if (now <= _lastTime)
        {
            now = _lastTime.AddMilliseconds(1);
        }
        _lastTime = now;
        return now.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
    }

    public static string Slug(string text)
    {
        var slug = Regex.Replace(text.ToLowerInvariant(), "[^\\p{L}\\p{Nd}]+", "-").Trim('-');
        return slug.Length == 0 ? "item" : slug;
    }

    public string UniqueHandle(string type, string wanted, string? exceptId = null)
    {
        var handles = All(type).Where(n => Id(n) != exceptId).Select(n => (string?)n["handle"]).ToHashSet();
        var handle = wanted;
        for (var i = 1; handles.Contains(handle); i++)
        {
            handle = $"{wanted}-{i}";
        }
        return handle;
    }

    public static string Digest(string? value) =>
        Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(value ?? ""))).ToLowerInvariant();

    /// <summary>The translatable keys of a resource and their current source values.</summary>
    public List<(string Key, string? Value)>? TranslatableContent(string gid)
    {
        var node = Get(gid);
        if (node == null)
        {
            return null;
        }
        // Only products, collections, metafields and product options or option values have
        // translatable keys in this stub; any other resource gives null. Shopify's translations
        // API also covers other resources, such as pages, articles and blogs.
        return TypeOf(node) switch
        {
            "Product" =>
            [
                ("title", (string?)node["title"]), ("body_html", (string?)node["descriptionHtml"]), ("handle", (string?)node["handle"]),
                ("product_type", (string?)node["productType"]), ("meta_title", (string?)node["seo"]?["title"]), ("meta_description", (string?)node["seo"]?["description"]),
            ],
            "Collection" =>
            [
                ("title", (string?)node["title"]), ("body_html", (string?)node["descriptionHtml"]), ("handle", (string?)node["handle"]),
                ("meta_title", (string?)node["seo"]?["title"]), ("meta_description", (string?)node["seo"]?["description"]),
            ],
            "Metafield" => [("value", (string?)node["value"])],
            "ProductOption" or "ProductOptionValue" => [("name", (string?)node["name"])],
            _ => null,
        };
    }

    // ---- media and file objects ----

    /// <summary>Status of a media/file object, derived at read time: FAILED, PROCESSING (until fetched and the delay passed) or READY.</summary>
    public static string AssetStatus(JsonObject asset)
    {
        if (asset["_failure"] != null)
        {
            return "FAILED";
        }
        if (asset["_pending"] != null)
        {
            return "PROCESSING";
        }
        // Readiness here is only a fixed delay of MediaReadyDelayMs after the source check, and
        // this stub never reports UPLOADED, a status that Shopify's media and file status enums
        // also include.
        var readyAt = DateTimeOffset.Parse((string)asset["_readyAt"]!);
        return DateTimeOffset.UtcNow < readyAt ? "PROCESSING" : "READY";
    }

    /// <summary>Checks the source of a new media/file object: staged uploads by their bytes, loopback URLs by fetching them, anything else fails.</summary>
    public void CheckSource(JsonObject asset)
    {
        var type = TypeOf(asset);
        var source = (string?)asset["_source"];
        asset["_readyAt"] = DateTimeOffset.UtcNow.AddMilliseconds(Settings.MediaReadyDelayMs).ToString("O");
        var failureCode = type switch
        {
            "MediaImage" => "IMAGE_DOWNLOAD_FAILURE",
            "Video" => "VIDEO_METADATA_READ_ERROR",
            "Model3d" => "MODEL3D_GLB_OUTPUT_CREATION_ERROR",
            _ => "GENERIC_FILE_DOWNLOAD_FAILURE",
        };
        void Fail(string message)
        {
            asset["_failure"] = new JsonObject { ["code"] = failureCode, ["message"] = message, ["details"] = source };
        }

        if (type == "ExternalVideo")
        {
            return;
        }
        if (!Uri.TryCreate(source, UriKind.Absolute, out var uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
        {
            Fail("The source is not an absolute http(s) URL.");
            return;
        }
        var segments = uri.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (segments.Length >= 2 && segments[0] == "staged-uploads" && StagedUploads[segments[1]] is JsonObject upload)
        {
            if (!Blobs.TryGetValue("upload:" + segments[1], out var bytes))
            {
                Fail("The staged upload for this source has not received the file.");
                return;
            }
            Blobs[Id(asset)] = bytes;
            asset["_size"] = bytes.Length;
            asset["_mimeType"] ??= (string?)upload["mimeType"];
            return;
        }
        // Shopify downloads media and file sources from public URLs. Here any host that is not
        // loopback fails at once, and no request is sent.
        if (!uri.IsLoopback)
        {
            Fail("The source could not be downloaded (the stand-in fetches loopback hosts only).");
            return;
        }
        var token = Guid.NewGuid().ToString("N");
        var id = Id(asset);
        asset["_pending"] = token;
        _ = Task.Run(async () =>
        {
            string? error = null;
            byte[]? bytes = null;
            string? mimeType = null;
            try
            {
                using var response = await _fetchClient.GetAsync(uri);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    error = $"Downloading the source answered HTTP {(int)response.StatusCode}.";
                }
                else
                {
                    bytes = await response.Content.ReadAsByteArrayAsync();
                    mimeType = response.Content.Headers.ContentType?.MediaType;
                }
            }
            catch (Exception e)
            {
                error = $"Downloading the source failed: {e.Message}";
            }
            lock (Lock)
            {
                // The store may have been reset or restored meanwhile: find the object again by id and fetch token.
                asset = Get(id)!;
                if (asset == null || ShopSchema.Str(asset["_pending"]) != token)
                {
                    return;
                }
                asset.Remove("_pending");
                if (error != null)
                {
                    _logger.LogInformation("Source of {Id} failed: {Error}", Id(asset), error);
                    Fail(error);
                    return;
                }
                Blobs[Id(asset)] = bytes!;
                asset["_size"] = bytes!.Length;
                asset["_mimeType"] ??= mimeType;
            }
        });
    }
}
