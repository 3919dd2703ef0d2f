// Stand-in for the shop's Admin GraphQL API (not reachable here): root query fields and the field
// resolvers that need arguments or computation. Fields without a resolver are read from the stored
// object as they are; a gid string under a selection set is looked up in the store.
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ShopAdminApi;

public sealed partial class ShopSchema
{
    private static readonly Dictionary<string, string[]> Interfaces = new()
    {
        ["Media"] = ShopStore.MediaTypes,
        ["File"] = ShopStore.FileTypes,
        ["HasMetafields"] = ["Product", "ProductVariant", "Collection", "MediaImage"],
        ["Catalog"] = ["MarketCatalog"],
        ["Publishable"] = ["Product", "Collection"],
    };

    public Dictionary<string, RootResolver> Queries { get; } = new();
    public Dictionary<string, RootResolver> Mutations { get; } = new();
    public Dictionary<(string Type, string Field), FieldResolver> Fields { get; } = new();

    public ShopSchema()
    {
        AddQueries();
        AddFieldResolvers();
        AddMutations();
    }

    public bool IsOfType(string typeName, string condition) =>
        typeName == condition
        || (Interfaces.TryGetValue(condition, out var members) && members.Contains(typeName))
        || (condition == "Node" && typeName is not ("PageInfo" or "SEO" or "Count" or "MoneyV2" or "Image"));

    // ---- value helpers ----

    public static string? Str(JsonNode? node) =>
        node == null ? null : node.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString();

    public static long? Long(JsonNode? node) => node?.GetValueKind() switch
    {
        JsonValueKind.Number => (long)decimal.Parse(node.ToJsonString(), System.Globalization.CultureInfo.InvariantCulture),
        JsonValueKind.String => long.TryParse(node.GetValue<string>(), out var value) ? value : null,
        _ => null,
    };

    public static bool? Bool(JsonNode? node) => node?.GetValueKind() switch
    {
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        _ => null,
    };

    public static List<JsonNode?> List(JsonNode? node) => node switch
    {
        null => new List<JsonNode?>(),
        JsonArray array => array.ToList(),
        _ => new List<JsonNode?> { node },
    };

    public static List<string> Strings(JsonNode? node) => List(node).Select(Str).Where(s => s != null).Select(s => s!).ToList();

    public static JsonArray Ids(IEnumerable<string> ids) => new(ids.Select(id => (JsonNode)JsonValue.Create(id)).ToArray());

    private static string Cursor(JsonNode? item, int index)
    {
        var key = item is JsonObject obj && obj["id"] != null ? Str(obj["id"]) : item is JsonValue ? Str(item) : "#" + index;
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(key!));
    }

    /// <summary>A connection over items (gid strings or objects): edges, nodes and pageInfo, paged by first/after.</summary>
    public static JsonObject Connection(string type, IEnumerable<JsonNode?> items, JsonObject args)
    {
        var list = items.ToList();
        // Page size comes from first, else last, else the whole list, but last still counts from
        // the front and no before argument is read, whereas the real API's last returns the final
        // items of the list.
        var first = (int)(Long(args["first"]) ?? Long(args["last"]) ?? list.Count);
        if (first > 250)
        {
            throw new GraphQLException("The page size (first) must be at most 250.", "BAD_REQUEST");
        }
        var start = 0;
        var after = Str(args["after"]);
        if (after != null)
        {
            var index = list.Select((item, i) => Cursor(item, i)).ToList().IndexOf(after);
            start = index < 0 ? list.Count : index + 1;
        }
        var page = list.Skip(start).Take(Math.Max(first, 0)).ToList();
        var cursors = page.Select((item, i) => Cursor(item, start + i)).ToList();
        return new JsonObject
        {
            ["__typename"] = type + "Connection",
            ["edges"] = new JsonArray(page.Select((item, i) => (JsonNode)new JsonObject
            {
                ["__typename"] = type + "Edge", ["cursor"] = cursors[i], ["node"] = item?.DeepClone(),
            }).ToArray()),
            ["nodes"] = new JsonArray(page.Select(item => item?.DeepClone()).ToArray()),
            ["pageInfo"] = new JsonObject
            {
                ["__typename"] = "PageInfo",
                ["hasNextPage"] = start + page.Count < list.Count,
                ["hasPreviousPage"] = start > 0,
                ["startCursor"] = cursors.FirstOrDefault(),
                ["endCursor"] = cursors.LastOrDefault(),
            },
        };
    }

    private static JsonNode? Ref(JsonObject? node) => node == null ? null : JsonValue.Create(ShopStore.Id(node));

    private static IEnumerable<JsonNode?> Refs(IEnumerable<JsonObject> nodes) => nodes.Select(Ref);

    // ---- root query fields ----

    private void AddQueries()
    {
        Queries["publicApiVersions"] = (ctx, _) => ctx.Store.Shop["apiVersions"]!.DeepClone();
        Queries["shopLocales"] = (ctx, _) => ctx.Store.Shop["locales"]!.DeepClone();
        // The id is always the fixed gid ending in 1, while the real API returns the shop's own
        // id.
        Queries["shop"] = (ctx, _) => new JsonObject { ["__typename"] = "Shop", ["id"] = "gid://shopify/Shop/1", ["name"] = ctx.Store.Shop["name"]?.DeepClone(), ["currencyCode"] = ctx.Store.Shop["currencyCode"]?.DeepClone() };
        Queries["locations"] = (ctx, args) => Connection("Location", Refs(ctx.Store.All("Location")), args);
        Queries["location"] = (ctx, args) => Ref(ctx.Store.Get(Str(args["id"]), "Location"));
        Queries["publications"] = (ctx, args) =>
        {
            var catalogType = Str(args["catalogType"]);
            var publications = ctx.Store.All("Publication").Where(p => catalogType == null
                || (catalogType == "MARKET" ? p["catalog"] != null : catalogType == "NONE" && p["catalog"] == null));
            return Connection("Publication", Refs(publications), args);
        };
        Queries["catalogs"] = (ctx, args) =>
        {
            var type = Str(args["type"]);
            // Only a missing type or MARKET yields catalogs; APP and COMPANY_LOCATION give an
            // empty page here, while the real API lists catalogs of those types.
            return Connection("Catalog", type is null or "MARKET" ? Refs(ctx.Store.All("MarketCatalog")) : [], args);
        };
        Queries["metafieldDefinitions"] = (ctx, args) =>
        {
            var ownerType = Str(args["ownerType"]);
            var ns = Str(args["namespace"]);
            var key = Str(args["key"]);
            var definitions = ctx.Store.All("MetafieldDefinition").Where(d => (ownerType == null || Str(d["ownerType"]) == ownerType)
                && (ns == null || Str(d["namespace"]) == ns) && (key == null || Str(d["key"]) == key));
            return Connection("MetafieldDefinition", Refs(definitions), args);
        };
        Queries["products"] = (ctx, args) => Connection("Product", Refs(ctx.Store.All("Product").Where(p => MatchesQuery(p, Str(args["query"])))), args);
        Queries["product"] = (ctx, args) => Ref(ctx.Store.Get(Str(args["id"]), "Product"));
        Queries["productVariant"] = (ctx, args) => Ref(ctx.Store.Get(Str(args["id"]), "ProductVariant"));
        Queries["collections"] = (ctx, args) => Connection("Collection", Refs(ctx.Store.All("Collection").Where(c => MatchesQuery(c, Str(args["query"])))), args);
        Queries["collection"] = (ctx, args) => Ref(ctx.Store.Get(Str(args["id"]), "Collection"));
        Queries["inventoryItem"] = (ctx, args) => Ref(ctx.Store.Get(Str(args["id"]), "InventoryItem"));
        Queries["priceList"] = (ctx, args) => Ref(ctx.Store.Get(Str(args["id"]), "PriceList"));
        Queries["node"] = (ctx, args) => Ref(ctx.Store.Get(Str(args["id"])));
        Queries["nodes"] = (ctx, args) => new JsonArray(Strings(args["ids"]).Select(id => Ref(ctx.Store.Get(id))).ToArray());
        Queries["files"] = (ctx, args) => Connection("File", Refs(ctx.Store.All(ShopStore.FileTypes).Where(f => MatchesFileQuery(f, Str(args["query"])))), args);
        Queries["translatableResource"] = (ctx, args) => TranslatableResource(ctx.Store, Str(args["resourceId"]));
        Queries["translatableResourcesByIds"] = (ctx, args) =>
        {
            var ids = Strings(args["resourceIds"]).Distinct().ToList();
            if (ids.Count > 250)
            {
                throw new GraphQLException("Too many resource ids.", "BAD_REQUEST");
            }
            return Connection("TranslatableResource", ids.Select(id => TranslatableResource(ctx.Store, id)).Where(r => r != null), args);
        };
    }

    private static JsonObject? TranslatableResource(ShopStore store, string? gid) =>
        gid != null && store.TranslatableContent(gid) != null
            ? new JsonObject { ["__typename"] = "TranslatableResource", ["resourceId"] = gid }
            : null;

    /// <summary>The few search terms the stand-in understands: field:value (status, handle, title, product_type, id), bare words match the title.</summary>
    private static bool MatchesQuery(JsonObject node, string? query)
    {
        if (string.IsNullOrWhiteSpace(query))
        {
            return true;
        }
        // Every term must match, and a bare OR is skipped just like AND, so a query with OR still
        // narrows the result; in Shopify's search syntax OR widens it.
        foreach (Match term in Regex.Matches(query, "(\\w+):(\"[^\"]*\"|\\S+)|(\\S+)"))
        {
            if (term.Groups[3].Success)
            {
                if (term.Groups[3].Value is "AND" or "OR")
                {
                    continue;
                }
                if (Str(node["title"])?.Contains(term.Groups[3].Value, StringComparison.OrdinalIgnoreCase) != true)
                {
                    return false;
                }
                continue;
            }
            var value = term.Groups[2].Value.Trim('"');
            var actual = term.Groups[1].Value switch
            {
                "id" => ShopStore.Id(node).Split('/').Last(),
                "status" => Str(node["status"]),
                "handle" => Str(node["handle"]),
                "title" => Str(node["title"]),
                "product_type" => Str(node["productType"]),
                "vendor" => Str(node["vendor"]),
                _ => value,
            };
            if (!string.Equals(actual, value, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>files(query:): media_type:IMAGE|VIDEO|FILE|GENERIC_FILE|EXTERNAL_VIDEO|MODEL_3D, filename:, status:.</summary>
    private static bool MatchesFileQuery(JsonObject file, string? query)
    {
        if (string.IsNullOrWhiteSpace(query))
        {
            return true;
        }
        foreach (Match term in Regex.Matches(query, "(\\w+):(\"[^\"]*\"|\\S+)"))
        {
            var value = term.Groups[2].Value.Trim('"');
            var ok = term.Groups[1].Value switch
            {
                "media_type" => value.ToUpperInvariant() switch
                {
                    "IMAGE" => ShopStore.TypeOf(file) == "MediaImage",
                    "VIDEO" => ShopStore.TypeOf(file) == "Video",
                    "EXTERNAL_VIDEO" => ShopStore.TypeOf(file) == "ExternalVideo",
                    "MODEL_3D" => ShopStore.TypeOf(file) == "Model3d",
                    _ => ShopStore.TypeOf(file) == "GenericFile",
                },
                "filename" => string.Equals(Str(file["filename"]), value, StringComparison.OrdinalIgnoreCase)
                    || (value.EndsWith('*') && Str(file["filename"])?.StartsWith(value.TrimEnd('*'), StringComparison.OrdinalIgnoreCase) == true),
                "status" => string.Equals(ShopStore.AssetStatus(file), value, StringComparison.OrdinalIgnoreCase),
                "id" => ShopStore.Id(file).Split('/').Last() == value,
                _ => true,
            };
            if (!ok)
            {
                return false;
            }
        }
        return true;
    }

    // ---- field resolvers ----

    private void AddFieldResolvers()
    {
        // Metafields of any owner.
        FieldResolver metafields = (ctx, parent, args) =>
        {
            var keys = Strings(args["keys"]);
            var ns = Str(args["namespace"]);
            var metafields = ctx.Store.MetafieldsOf(ShopStore.Id(parent))
                .Where(m => (keys.Count == 0 || keys.Contains($"{Str(m["namespace"])}.{Str(m["key"])}")) && (ns == null || Str(m["namespace"]) == ns));
            return Connection("Metafield", Refs(metafields), args);
        };
        FieldResolver metafield = (ctx, parent, args) => Ref(ctx.Store.MetafieldsOf(ShopStore.Id(parent))
            .FirstOrDefault(m => Str(m["namespace"]) == (Str(args["namespace"]) ?? "$app") && Str(m["key"]) == Str(args["key"])));
        foreach (var type in new[] { "Product", "ProductVariant", "Collection", "MediaImage", "GenericFile", "Video" })
        {
            Fields[(type, "metafields")] = metafields;
            Fields[(type, "metafield")] = metafield;
        }
        FieldResolver translations = (ctx, parent, args) =>
        {
            var resourceId = Str(parent["resourceId"]) ?? Str(parent["id"]);
            var locale = Str(args["locale"]);
            var marketId = Str(args["marketId"]);
            var content = ctx.Store.TranslatableContent(resourceId!) ?? [];
            return new JsonArray(ctx.Store.Translations.Select(t => t!.AsObject())
                .Where(t => Str(t["resourceId"]) == resourceId && Str(t["locale"]) == locale && Str(t["marketId"]) == marketId)
                .Select(t => (JsonNode)new JsonObject
                {
                    ["__typename"] = "Translation",
                    ["key"] = Str(t["key"]),
                    ["locale"] = Str(t["locale"]),
                    ["value"] = Str(t["value"]),
                    ["outdated"] = Str(t["digest"]) != ShopStore.Digest(content.FirstOrDefault(c => c.Key == Str(t["key"])).Value),
                    ["updatedAt"] = Str(t["updatedAt"]),
                }).ToArray());
        };
        foreach (var type in new[] { "TranslatableResource", "Product", "Collection" })
        {
            Fields[(type, "translations")] = translations;
        }
        Fields[("TranslatableResource", "translatableContent")] = (ctx, parent, _) =>
        {
            var locale = Str(ctx.Store.Shop["locales"]!.AsArray().FirstOrDefault(l => Bool(l!["primary"]) == true)?["locale"]);
            return new JsonArray((ctx.Store.TranslatableContent(Str(parent["resourceId"])!) ?? []).Where(c => c.Value != null).Select(c => (JsonNode)new JsonObject
            {
                ["__typename"] = "TranslatableContent", ["key"] = c.Key, ["value"] = c.Value, ["digest"] = ShopStore.Digest(c.Value), ["locale"] = locale,
            }).ToArray());
        };

        // Products.
        Fields[("Product", "options")] = (_, parent, args) =>
            new JsonArray(List(parent["options"]).Take((int)(Long(args["first"]) ?? 250)).Select(o => o?.DeepClone()).ToArray());
        Fields[("Product", "variants")] = (_, parent, args) => Connection("ProductVariant", List(parent["variants"]), args);
        Fields[("Product", "variantsCount")] = (_, parent, _) => new JsonObject { ["__typename"] = "Count", ["count"] = List(parent["variants"]).Count };
        Fields[("Product", "media")] = (_, parent, args) => Connection("Media", List(parent["media"]), args);
        Fields[("Product", "mediaCount")] = (_, parent, _) => new JsonObject { ["__typename"] = "Count", ["count"] = List(parent["media"]).Count };
        Fields[("Product", "collections")] = (_, parent, args) => Connection("Collection", List(parent["collections"]), args);
        Fields[("Product", "description")] = (_, parent, _) => Regex.Replace(Str(parent["descriptionHtml"]) ?? "", "<[^>]*>", "");
        Fields[("Product", "category")] = (ctx, parent, _) =>
        {
            var gid = Str(parent["_category"]);
            if (gid == null)
            {
                return null;
            }
            var code = gid.Split('/').Last();
            return new JsonObject { ["__typename"] = "TaxonomyCategory", ["id"] = gid, ["fullName"] = Str(ctx.Store.Shop["taxonomyCategories"]![code]) ?? code, ["name"] = code };
        };
        Fields[("Product", "onlineStoreUrl")] = (ctx, parent, _) =>
        {
            var store = ctx.Store.All("Publication").FirstOrDefault(p => Str(p["name"]) == "Online Store");
            return Str(parent["status"]) == "ACTIVE" && store != null && parent["_publishedTo"]?[ShopStore.Id(store)] != null
                ? $"{ctx.BaseUrl}/products/{Str(parent["handle"])}"
                : null;
        };
        Fields[("Product", "featuredMedia")] = (_, parent, _) => List(parent["media"]).FirstOrDefault()?.DeepClone();
        Fields[("Product", "publishedOnPublication")] = (_, parent, args) => parent["_publishedTo"]?[Str(args["publicationId"]) ?? ""] != null;
        Fields[("Product", "totalInventory")] = (ctx, parent, _) =>
            Strings(parent["variants"]).Sum(v => InventoryOf(ctx.Store, ctx.Store.Get(v)));
        Fields[("Product", "resourcePublicationsCount")] = (_, parent, _) => new JsonObject { ["__typename"] = "Count", ["count"] = parent["_publishedTo"]?.AsObject().Count ?? 0 };

        // Variants and inventory.
        Fields[("ProductVariant", "title")] = (ctx, parent, _) =>
            string.Join(" / ", SelectedValues(ctx.Store, parent).Select(v => Str(ctx.Store.Get(v.Value)?["name"])));
        Fields[("ProductVariant", "selectedOptions")] = (ctx, parent, _) => new JsonArray(SelectedValues(ctx.Store, parent).Select(v => (JsonNode)new JsonObject
        {
            ["__typename"] = "SelectedOption", ["name"] = Str(ctx.Store.Get(v.Option)?["name"]), ["value"] = Str(ctx.Store.Get(v.Value)?["name"]), ["optionValue"] = v.Value,
        }).ToArray());
        Fields[("ProductVariant", "position")] = (ctx, parent, _) => Strings(ctx.Store.Get(Str(parent["product"]))?["variants"]).IndexOf(ShopStore.Id(parent)) + 1;
        Fields[("ProductVariant", "sku")] = (ctx, parent, _) => Str(ctx.Store.Get(Str(parent["inventoryItem"]))?["sku"]);
        Fields[("ProductOption", "position")] = (ctx, parent, _) => Strings(ctx.Store.Get(Str(parent["product"]))?["options"]).IndexOf(ShopStore.Id(parent)) + 1;
        Fields[("ProductVariant", "inventoryQuantity")] = (ctx, parent, _) => InventoryOf(ctx.Store, parent);
        Fields[("ProductVariant", "publishedOnPublication")] = (_, parent, args) => parent["_publishedTo"]?[Str(args["publicationId"]) ?? ""] != null;
        Fields[("InventoryItem", "inventoryLevels")] = (_, parent, args) => Connection("InventoryLevel", Levels(parent), args);
        Fields[("InventoryItem", "inventoryLevel")] = (_, parent, args) => Levels(parent).FirstOrDefault(l => Str(l["location"]) == Str(args["locationId"]));
        Fields[("InventoryLevel", "quantities")] = (_, parent, args) => new JsonArray(Strings(args["names"]).Select(name => (JsonNode)new JsonObject
        {
            ["__typename"] = "InventoryQuantity",
            ["id"] = $"{Str(parent["id"])}-{name}",
            ["name"] = name,
            ["quantity"] = name is "available" or "on_hand" ? Long(parent["_quantity"]) : 0,
            ["updatedAt"] = Str(parent["updatedAt"]),
        }).ToArray());
        Fields[("ProductOption", "values")] = (ctx, parent, _) => new JsonArray(Strings(parent["optionValues"]).Select(v => (JsonNode?)Str(ctx.Store.Get(v)?["name"])).ToArray());

        // Media and files.
        foreach (var type in ShopStore.FileTypes)
        {
            Fields[(type, "status")] = (_, parent, _) => ShopStore.AssetStatus(parent);
            Fields[(type, "fileStatus")] = (_, parent, _) => ShopStore.AssetStatus(parent);
            Fields[(type, "mediaErrors")] = (_, parent, _) => MediaErrors(parent, "MediaError");
            Fields[(type, "fileErrors")] = (_, parent, _) => MediaErrors(parent, "FileError");
            Fields[(type, "preview")] = (ctx, parent, _) => new JsonObject
            {
                ["__typename"] = "MediaPreviewImage",
                ["status"] = ShopStore.AssetStatus(parent),
                ["image"] = ShopStore.TypeOf(parent) == "MediaImage" ? ImageOf(ctx, parent) : null,
            };
            Fields[(type, "mimeType")] = (_, parent, _) => Str(parent["_mimeType"]);
            Fields[(type, "originalFileSize")] = (_, parent, _) => Long(parent["_size"]);
        }
        Fields[("MediaImage", "image")] = (ctx, parent, _) => ImageOf(ctx, parent);
        Fields[("GenericFile", "url")] = (ctx, parent, _) => ShopStore.AssetStatus(parent) == "READY" ? CdnUrl(ctx, parent) : null;
        Fields[("Video", "originalSource")] = (ctx, parent, _) => Source(ctx, parent, "VideoSource");
        Fields[("Video", "sources")] = (ctx, parent, _) => ShopStore.AssetStatus(parent) == "READY" ? new JsonArray(Source(ctx, parent, "VideoSource")) : new JsonArray();
        Fields[("Model3d", "originalSource")] = (ctx, parent, _) => Source(ctx, parent, "Model3dSource");
        Fields[("Model3d", "sources")] = (ctx, parent, _) => ShopStore.AssetStatus(parent) == "READY" ? new JsonArray(Source(ctx, parent, "Model3dSource")) : new JsonArray();
        Fields[("ExternalVideo", "originUrl")] = (_, parent, _) => Str(parent["_source"]);
        // embedUrl repeats the origin URL unchanged, while the real API gives a URL for the host's
        // embedded player.
        Fields[("ExternalVideo", "embedUrl")] = (_, parent, _) => Str(parent["_source"]);
        Fields[("ExternalVideo", "host")] = (_, parent, _) => Str(parent["_source"])?.Contains("vimeo", StringComparison.OrdinalIgnoreCase) == true ? "VIMEO" : "YOUTUBE";

        // Collections, publications, price lists.
        Fields[("Collection", "availablePublicationsCount")] = (_, parent, _) => new JsonObject { ["__typename"] = "Count", ["count"] = parent["_publishedTo"]?.AsObject().Count ?? 0 };
        Fields[("Collection", "resourcePublicationsCount")] = Fields[("Collection", "availablePublicationsCount")];
        Fields[("Collection", "publishedOnPublication")] = (_, parent, args) => parent["_publishedTo"]?[Str(args["publicationId"]) ?? ""] != null;
        Fields[("Collection", "products")] = (ctx, parent, args) =>
            Connection("Product", Refs(ctx.Store.All("Product").Where(p => Strings(p["collections"]).Contains(ShopStore.Id(parent)))), args);
        Fields[("Collection", "productsCount")] = (ctx, parent, _) => new JsonObject
        {
            ["__typename"] = "Count", ["count"] = ctx.Store.All("Product").Count(p => Strings(p["collections"]).Contains(ShopStore.Id(parent))),
        };
        Fields[("PriceList", "prices")] = (ctx, parent, args) =>
        {
            if (Str(args["originType"]) is { } origin && origin != "FIXED")
            {
                return Connection("PriceListPrice", [], args);
            }
            var query = Str(args["query"]) ?? "";
            var productFilter = Regex.Match(query, "product_id:(\\d+)");
            var variantFilter = Regex.Match(query, "variant_id:(\\d+)");
            var prices = parent["_fixedPrices"]!.AsObject().Where(p =>
            {
                var variant = ctx.Store.Get(p.Key);
                return variant != null
                    && (!productFilter.Success || Str(variant["product"])?.Split('/').Last() == productFilter.Groups[1].Value)
                    && (!variantFilter.Success || p.Key.Split('/').Last() == variantFilter.Groups[1].Value);
            }).Select(p => (JsonNode?)new JsonObject
            {
                ["__typename"] = "PriceListPrice",
                ["variant"] = p.Key,
                ["price"] = new JsonObject { ["__typename"] = "MoneyV2", ["amount"] = Str(p.Value!["amount"]), ["currencyCode"] = Str(parent["currency"]) },
                ["compareAtPrice"] = p.Value!["compareAtPrice"] == null ? null
                    : new JsonObject { ["__typename"] = "MoneyV2", ["amount"] = Str(p.Value["compareAtPrice"]), ["currencyCode"] = Str(parent["currency"]) },
                ["originType"] = "FIXED",
            });
            return Connection("PriceListPrice", prices, args);
        };
    }

    /// <summary>The (option, value) pairs of a variant in the product's option order.</summary>
    public static List<(string Option, string Value)> SelectedValues(ShopStore store, JsonObject variant)
    {
        var selected = variant["_selected"]?.AsObject() ?? new JsonObject();
        return Strings(store.Get(Str(variant["product"]))?["options"])
            .Where(o => selected[o] != null).Select(o => (o, Str(selected[o])!)).ToList();
    }

    private static long InventoryOf(ShopStore store, JsonObject? variant)
    {
        var levels = store.Get(Str(variant?["inventoryItem"]))?["_levels"]?.AsObject();
        return levels?.Sum(l => Long(l.Value) ?? 0) ?? 0;
    }

    /// <summary>
    /// Each level is reported as active, whatever the location, unlike the real API where a level
    /// can be inactive.
    /// </summary>
    private static List<JsonObject> Levels(JsonObject item) =>
        (item["_levels"]?.AsObject() ?? new JsonObject()).Select(l => new JsonObject
        {
            ["__typename"] = "InventoryLevel",
            ["id"] = $"gid://shopify/InventoryLevel/{ShopStore.Id(item).Split('/').Last()}-{l.Key.Split('/').Last()}",
            ["location"] = l.Key,
            ["item"] = ShopStore.Id(item),
            ["_quantity"] = Long(l.Value),
            ["isActive"] = true,
            ["updatedAt"] = Str(item["updatedAt"]),
        }).ToList();

    private static JsonArray MediaErrors(JsonObject asset, string typeName)
    {
        var failure = asset["_failure"];
        return failure == null
            ? new JsonArray()
            : new JsonArray(new JsonObject { ["__typename"] = typeName, ["code"] = Str(failure["code"]), ["message"] = Str(failure["message"]), ["details"] = Str(failure["details"]) });
    }

    private static string CdnUrl(ExecContext ctx, JsonObject asset) =>
        $"{ctx.BaseUrl}/cdn/files/{Uri.EscapeDataString(Str(asset["filename"]) ?? "file")}";

    /// <summary>
    /// Width and height are always 800 whatever the file, while the real API reports the image's
    /// own dimensions.
    /// </summary>
    private static JsonObject? ImageOf(ExecContext ctx, JsonObject asset) =>
        ShopStore.AssetStatus(asset) != "READY"
            ? null
            : new JsonObject
            {
                ["__typename"] = "Image", ["id"] = $"gid://shopify/ImageSource/{ShopStore.Id(asset).Split('/').Last()}",
                ["url"] = CdnUrl(ctx, asset), ["altText"] = Str(asset["alt"]), ["width"] = 800, ["height"] = 800,
            };

    /// <summary>
    /// Duration is always 0, size always 1280 by 720, and fileSize equals the original size for
    /// every video or model, while the real API reports each source's own values.
    /// </summary>
    private static JsonObject Source(ExecContext ctx, JsonObject asset, string typeName) => new()
    {
        ["__typename"] = typeName,
        ["url"] = ShopStore.AssetStatus(asset) == "READY" ? CdnUrl(ctx, asset) : Str(asset["_source"]),
        ["mimeType"] = Str(asset["_mimeType"]) ?? "application/octet-stream",
        ["fileSize"] = Long(asset["_size"]),
        ["originalFileSize"] = Long(asset["_size"]),
        ["filename"] = Str(asset["filename"]),
        ["format"] = Path.GetExtension(Str(asset["filename"]) ?? "").TrimStart('.'),
        ["duration"] = 0,
        ["height"] = 720,
        ["width"] = 1280,
    };
}
