// Stand-in for the shop's Admin GraphQL API (not reachable here): the mutations. Each one changes the
// in-memory store; a mutation that answers userErrors is undone as a whole (the store is restored
// from a snapshot taken before it ran), so payload objects of a failed call come back as null.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ShopAdminApi;

public sealed partial class ShopSchema
{
    private static readonly string[] MetafieldOwnerTypes = ["Product", "ProductVariant", "Collection", "MediaImage"];

    private static readonly string[] ScalarMetafieldTypes =
    [
        "single_line_text_field", "multi_line_text_field", "rich_text_field", "number_integer", "number_decimal", "boolean", "json", "date", "date_time",
        "url", "color", "weight", "volume", "dimension", "rating", "money", "link", "id", "product_reference", "variant_reference", "collection_reference",
        "file_reference", "page_reference", "metaobject_reference", "mixed_reference", "customer_reference", "company_reference", "product_taxonomy_value_reference",
    ];

    private static bool IsKnownMetafieldType(string type) =>
        ScalarMetafieldTypes.Contains(type)
        || (type.StartsWith("list.", StringComparison.Ordinal) && ScalarMetafieldTypes.Contains(type[5..]) && type[5..] is not ("boolean" or "json" or "money" or "rich_text_field"));

    // ---- small builders ----

    private sealed class Errors(string typeName)
    {
        public JsonArray List { get; } = new();

        public void Add(string message, JsonArray? field, string? code = null) =>
            List.Add(new JsonObject { ["__typename"] = typeName, ["field"] = field, ["message"] = message, ["code"] = code });

        public bool Any => List.Count > 0;

        /// <summary>The same errors as plain UserError objects (for the userErrors list beside mediaUserErrors).</summary>
        public JsonArray AsUserErrors() => new(List.Select(e => (JsonNode)new JsonObject
        {
            ["__typename"] = "UserError", ["field"] = e!["field"]?.DeepClone(), ["message"] = e["message"]?.DeepClone(),
        }).ToArray());
    }

    private static JsonArray F(params object[] path) =>
        new(path.Select(p => (JsonNode)JsonValue.Create(p.ToString()!)).ToArray());

    private static JsonObject Payload(string typeName, params (string Key, JsonNode? Value)[] members)
    {
        var payload = new JsonObject { ["__typename"] = typeName };
        foreach (var (key, value) in members)
        {
            payload[key] = value;
        }
        return payload;
    }

    private static bool Has(JsonNode? obj, string key) => obj is JsonObject o && o.ContainsKey(key);

    private static JsonObject Obj(JsonNode? node) => node as JsonObject ?? new JsonObject();

    private void Mutation(string name, RootResolver resolver)
    {
        Mutations[name] = (ctx, args) =>
        {
            var snapshot = ctx.Store.Snapshot();
            try
            {
                var result = resolver(ctx, args);
                if (result is JsonObject payload && (payload["userErrors"] is JsonArray { Count: > 0 } || payload["mediaUserErrors"] is JsonArray { Count: > 0 }))
                {
                    ctx.Store.Restore(snapshot);
                    // Nothing was changed: the payload's objects are null, its never-null lists empty.
                    foreach (var key in payload.Select(p => p.Key).Where(k => k is not ("__typename" or "userErrors" or "mediaUserErrors")).ToList())
                    {
                        payload[key] = key is "deletedMediaIds" or "deletedProductImageIds" or "deletedFixedPriceVariantIds" or "pricesAdded" ? new JsonArray() : null;
                    }
                }
                return result;
            }
            catch
            {
                ctx.Store.Restore(snapshot);
                throw;
            }
        };
    }

    private void AddMutations()
    {
        AddProductMutations();
        AddOptionMutations();
        AddVariantMutations();
        AddInventoryMutations();
        AddMediaMutations();
        AddCollectionMutations();
        AddMetafieldMutations();
        AddTranslationMutations();
        AddOtherMutations();
    }

    // ---- products ----

    private void AddProductMutations()
    {
        Mutation("productCreate", (ctx, args) =>
        {
            var store = ctx.Store;
            var input = Obj(args["input"] ?? args["product"]);
            var errors = new Errors("UserError");
            var title = Str(input["title"]);
            if (string.IsNullOrWhiteSpace(title))
            {
                errors.Add("Title can't be blank", F("title"));
                return Payload("ProductCreatePayload", ("product", null), ("userErrors", errors.List));
            }
            var now = store.Now();
            var product = store.Add("Product", new JsonObject
            {
                ["title"] = title,
                ["handle"] = "",
                ["descriptionHtml"] = "",
                ["productType"] = "",
                ["vendor"] = store.Shop["name"]?.DeepClone(),
                ["tags"] = new JsonArray(),
                ["status"] = "ACTIVE",
                ["seo"] = new JsonObject { ["__typename"] = "SEO", ["title"] = null, ["description"] = null },
                ["templateSuffix"] = null,
                ["giftCard"] = false,
                ["createdAt"] = now,
                ["updatedAt"] = now,
                ["options"] = new JsonArray(),
                ["variants"] = new JsonArray(),
                ["media"] = new JsonArray(),
                ["collections"] = new JsonArray(),
                ["_category"] = null,
                ["_publishedTo"] = new JsonObject(),
            });
            ApplyProductInput(store, product, input, errors);
            if (!Has(input, "handle"))
            {
                product["handle"] = store.UniqueHandle("Product", ShopStore.Slug(title), ShopStore.Id(product));
            }
            var options = List(input["productOptions"]);
            if (options.Count > 3)
            {
                errors.Add("Can only specify a maximum of 3 options", F("productOptions"));
            }
            if (options.Count == 0)
            {
                options.Add(new JsonObject { ["name"] = "Title", ["values"] = new JsonArray(new JsonObject { ["name"] = "Default Title" }) });
            }
            foreach (var (option, i) in options.Select((o, i) => (Obj(o), i)))
            {
                var values = List(option["values"]).Select(v => Str(v?["name"])).Where(v => !string.IsNullOrEmpty(v)).ToList();
                if (string.IsNullOrWhiteSpace(Str(option["name"])) || values.Count == 0)
                {
                    errors.Add("Option name and at least one value are required", F("productOptions", i));
                    continue;
                }
                if (Strings(product["options"]).Any(o => string.Equals(Str(store.Get(o)!["name"]), Str(option["name"]), StringComparison.OrdinalIgnoreCase)))
                {
                    errors.Add($"Option '{Str(option["name"])}' already exists", F("productOptions", i));
                    continue;
                }
                AddOption(store, product, Str(option["name"])!, values!, null);
            }
            if (errors.Any)
            {
                return Payload("ProductCreatePayload", ("product", null), ("userErrors", errors.List));
            }
            var variant = NewVariant(store, product, new JsonObject());
            variant["_standalone"] = true;
            SetLevel(store, Str(variant["inventoryItem"])!, store.All("Location").Select(ShopStore.Id).FirstOrDefault(), 0);
            return Payload("ProductCreatePayload", ("product", ShopStore.Id(product)), ("userErrors", errors.List));
        });

        Mutation("productUpdate", (ctx, args) =>
        {
            var store = ctx.Store;
            var input = Obj(args["input"] ?? args["product"]);
            var errors = new Errors("UserError");
            var product = store.Get(Str(input["id"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("id"));
                return Payload("ProductUpdatePayload", ("product", null), ("userErrors", errors.List));
            }
            if (Has(input, "title") && string.IsNullOrWhiteSpace(Str(input["title"])))
            {
                errors.Add("Title can't be blank", F("title"));
            }
            ApplyProductInput(store, product, input, errors);
            product["updatedAt"] = store.Now();
            return Payload("ProductUpdatePayload", ("product", ShopStore.Id(product)), ("userErrors", errors.List));
        });

        Mutation("productChangeStatus", (ctx, args) =>
        {
            var errors = new Errors("ProductChangeStatusUserError");
            var product = ctx.Store.Get(Str(args["productId"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_NOT_FOUND");
                return Payload("ProductChangeStatusPayload", ("product", null), ("userErrors", errors.List));
            }
            // The status is stored as given, even null or a value outside the ProductStatus enum,
            // because neither this resolver nor the executor checks it. The real API rejects such
            // a value while validating the request, before the mutation runs.
            product["status"] = Str(args["status"]);
            product["updatedAt"] = ctx.Store.Now();
            return Payload("ProductChangeStatusPayload", ("product", ShopStore.Id(product)), ("userErrors", errors.List));
        });

        Mutation("productDelete", (ctx, args) =>
        {
            var errors = new Errors("UserError");
            var id = Str(Obj(args["input"])["id"]) ?? Str(args["id"]);
            var product = ctx.Store.Get(id, "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("id"));
                return Payload("ProductDeletePayload", ("deletedProductId", null), ("userErrors", errors.List));
            }
            DeleteProduct(ctx.Store, product);
            return Payload("ProductDeletePayload", ("deletedProductId", id), ("userErrors", errors.List));
        });
    }

    private void ApplyProductInput(ShopStore store, JsonObject product, JsonObject input, Errors errors)
    {
        var marker = store.Settings.RejectProductTitleMarker;
        if (!string.IsNullOrEmpty(marker) && Str(input["title"])?.Contains(marker, StringComparison.OrdinalIgnoreCase) == true)
        {
            errors.Add($"The shop refuses this product (its title contains the test marker '{marker}')", F("title"));
        }
        foreach (var key in new[] { "title", "descriptionHtml", "productType", "vendor", "status", "templateSuffix", "giftCard", "giftCardTemplateSuffix", "requiresSellingPlan" })
        {
            if (Has(input, key))
            {
                product[key] = input[key]?.DeepClone();
            }
        }
        if (Has(input, "descriptionHtml") && input["descriptionHtml"] == null)
        {
            product["descriptionHtml"] = "";
        }
        if (Has(input, "productType") && input["productType"] == null)
        {
            product["productType"] = "";
        }
        if (Has(input, "tags"))
        {
            product["tags"] = new JsonArray(Strings(input["tags"]).SelectMany(t => t.Split(',')).Select(t => (JsonNode)t.Trim()).ToArray());
        }
        if (Has(input, "handle"))
        {
            var handle = Str(input["handle"]);
            product["handle"] = store.UniqueHandle("Product", string.IsNullOrWhiteSpace(handle) ? ShopStore.Slug(Str(product["title"]) ?? "") : handle, ShopStore.Id(product));
        }
        if (input["seo"] is JsonObject seo)
        {
            foreach (var key in new[] { "title", "description" })
            {
                if (seo.ContainsKey(key))
                {
                    product["seo"]![key] = Str(seo[key]);
                }
            }
        }
        if (Has(input, "category"))
        {
            var category = Str(input["category"]);
            if (category != null && ShopStore.GidType(category) != "TaxonomyCategory")
            {
                errors.Add("The category is not a taxonomy category id", F("category"));
            }
            product["_category"] = category;
        }
        foreach (var (collectionId, i) in Strings(input["collectionsToJoin"]).Select((c, i) => (c, i)))
        {
            if (store.Get(collectionId, "Collection") == null)
            {
                errors.Add($"Collection {collectionId} does not exist", F("collectionsToJoin", i));
            }
            else if (!Strings(product["collections"]).Contains(collectionId))
            {
                product["collections"]!.AsArray().Add(collectionId);
            }
        }
        foreach (var collectionId in Strings(input["collectionsToLeave"]))
        {
            RemoveId(product["collections"], collectionId);
        }
        foreach (var (metafield, i) in List(input["metafields"]).Select((m, i) => (Obj(m), i)))
        {
            var error = SetMetafield(store, ShopStore.Id(product), metafield);
            if (error != null)
            {
                errors.Add(error, F("metafields", i, "value"));
            }
        }
    }

    private static void RemoveId(JsonNode? list, string id)
    {
        if (list is JsonArray array)
        {
            for (var i = array.Count - 1; i >= 0; i--)
            {
                if (Str(array[i]) == id)
                {
                    array.RemoveAt(i);
                }
            }
        }
    }

    private static void DeleteProduct(ShopStore store, JsonObject product)
    {
        var id = ShopStore.Id(product);
        foreach (var variant in Strings(product["variants"]))
        {
            DeleteVariant(store, variant);
        }
        foreach (var option in Strings(product["options"]))
        {
            DeleteOption(store, option);
        }
        foreach (var media in Strings(product["media"]))
        {
            store.Remove(media);
        }
        store.Remove(id);
    }

    // ---- options ----

    private static JsonObject AddOption(ShopStore store, JsonObject product, string name, List<string> values, int? position)
    {
        var option = store.Add("ProductOption", new JsonObject { ["name"] = name, ["optionValues"] = new JsonArray(), ["product"] = ShopStore.Id(product) });
        foreach (var value in values.Distinct())
        {
            AddOptionValue(store, option, value);
        }
        var options = product["options"]!.AsArray();
        var index = position is { } p ? Math.Clamp(p - 1, 0, options.Count) : options.Count;
        options.Insert(index, ShopStore.Id(option));
        return option;
    }

    private static string AddOptionValue(ShopStore store, JsonObject option, string name)
    {
        var value = store.Add("ProductOptionValue", new JsonObject { ["name"] = name, ["_option"] = ShopStore.Id(option) });
        option["optionValues"]!.AsArray().Add(ShopStore.Id(value));
        return ShopStore.Id(value);
    }

    private static void DeleteOption(ShopStore store, string optionId)
    {
        foreach (var value in Strings(store.Get(optionId)?["optionValues"]))
        {
            store.Remove(value);
        }
        store.Remove(optionId);
    }

    private static bool IsDefaultOnly(ShopStore store, JsonObject product)
    {
        var options = Strings(product["options"]);
        var option = options.Count == 1 ? store.Get(options[0]) : null;
        return option != null && Str(option["name"]) == "Title"
            && Strings(option["optionValues"]).Select(v => Str(store.Get(v)?["name"])).SequenceEqual(["Default Title"]);
    }

    private static string Combination(ShopStore store, JsonObject variant) =>
        string.Join("\u0001", SelectedValues(store, variant).Select(v => v.Value));

    private void AddOptionMutations()
    {
        Mutation("productOptionsCreate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("ProductOptionsCreateUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductOptionsCreatePayload", ("product", null), ("userErrors", errors.List));
            }
            var inputs = List(args["options"]).Select(Obj).ToList();
            if (inputs.Count > 0 && IsDefaultOnly(store, product))
            {
                // The implicit "Title / Default Title" option gives way to the first real options.
                var title = Strings(product["options"])[0];
                foreach (var variantId in Strings(product["variants"]))
                {
                    store.Get(variantId)!["_selected"]!.AsObject().Remove(title);
                }
                product["options"]!.AsArray().Clear();
                DeleteOption(store, title);
            }
            var existing = Strings(product["options"]).Select(o => Str(store.Get(o)!["name"])!).ToList();
            if (existing.Count + inputs.Count > 3)
            {
                errors.Add("Can only specify a maximum of 3 options", F("options"), "OPTIONS_OVER_LIMIT");
            }
            foreach (var (input, i) in inputs.Select((o, i) => (o, i)))
            {
                var name = Str(input["name"]);
                var values = List(input["values"]).Select(v => Str(v?["name"])).Where(v => !string.IsNullOrEmpty(v)).Select(v => v!).ToList();
                if (string.IsNullOrWhiteSpace(name))
                {
                    errors.Add("Option name can't be blank", F("options", i, "name"), "OPTION_NAME_MISSING");
                    continue;
                }
                if (existing.Contains(name, StringComparer.OrdinalIgnoreCase))
                {
                    errors.Add($"Option '{name}' already exists", F("options", i, "name"), "OPTION_ALREADY_EXISTS");
                    continue;
                }
                if (values.Count == 0)
                {
                    errors.Add($"Option '{name}' has no values", F("options", i, "values"), "OPTION_VALUES_MISSING");
                    continue;
                }
                if (values.Count != values.Distinct(StringComparer.OrdinalIgnoreCase).Count())
                {
                    errors.Add($"Option '{name}' has duplicated values", F("options", i, "values"), "DUPLICATED_OPTION_VALUE");
                    continue;
                }
                existing.Add(name);
                var option = AddOption(store, product, name, values, (int?)Long(input["position"]));
                var first = Strings(option["optionValues"])[0];
                foreach (var variantId in Strings(product["variants"]))
                {
                    store.Get(variantId)!["_selected"]![ShopStore.Id(option)] = first;
                }
            }
            product["updatedAt"] = store.Now();
            return Payload("ProductOptionsCreatePayload", ("product", ShopStore.Id(product)), ("userErrors", errors.List));
        });

        Mutation("productOptionUpdate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("ProductOptionUpdateUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            var input = Obj(args["option"]);
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductOptionUpdatePayload", ("product", null), ("userErrors", errors.List));
            }
            var optionId = Str(input["id"]);
            var option = store.Get(optionId, "ProductOption");
            if (option == null || Str(option["product"]) != ShopStore.Id(product))
            {
                errors.Add("Option does not exist", F("option", "id"), "OPTION_DOES_NOT_EXIST");
                return Payload("ProductOptionUpdatePayload", ("product", ShopStore.Id(product)), ("userErrors", errors.List));
            }
            if (Has(input, "name"))
            {
                var name = Str(input["name"]);
                if (Strings(product["options"]).Any(o => o != optionId && string.Equals(Str(store.Get(o)!["name"]), name, StringComparison.OrdinalIgnoreCase)))
                {
                    errors.Add($"Option '{name}' already exists", F("option", "name"), "OPTION_ALREADY_EXISTS");
                }
                option["name"] = name;
            }
            if (Long(input["position"]) is { } position)
            {
                var options = product["options"]!.AsArray();
                if (position < 1 || position > options.Count)
                {
                    errors.Add("Position is out of range", F("option", "position"), "INVALID_POSITION");
                }
                else
                {
                    RemoveId(options, optionId!);
                    options.Insert((int)position - 1, optionId);
                }
            }
            foreach (var value in List(args["optionValuesToAdd"]).Select(Obj))
            {
                AddOptionValue(store, option, Str(value["name"]) ?? "");
            }
            foreach (var value in List(args["optionValuesToUpdate"]).Select(Obj))
            {
                if (store.Get(Str(value["id"]), "ProductOptionValue") is { } stored && Str(stored["_option"]) == optionId)
                {
                    stored["name"] = Str(value["name"]);
                }
                else
                {
                    errors.Add("Option value does not exist", F("optionValuesToUpdate"), "OPTION_VALUE_DOES_NOT_EXIST");
                }
            }
            foreach (var valueId in Strings(args["optionValuesToDelete"]))
            {
                if (store.All("ProductVariant").Any(v => v["_selected"]?[optionId!]?.ToString() == valueId))
                {
                    errors.Add("Option value is used by variants", F("optionValuesToDelete"), "CANNOT_DELETE_OPTION_VALUES_IN_USE");
                    continue;
                }
                RemoveId(option["optionValues"], valueId);
                store.Remove(valueId);
            }
            product["updatedAt"] = store.Now();
            return Payload("ProductOptionUpdatePayload", ("product", ShopStore.Id(product)), ("userErrors", errors.List));
        });

        Mutation("productOptionsDelete", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("ProductOptionsDeleteUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductOptionsDeletePayload", ("deletedOptionsIds", null), ("product", null), ("userErrors", errors.List));
            }
            var ids = Strings(args["options"]);
            var strategy = Str(args["strategy"]) ?? "DEFAULT";
            foreach (var (id, i) in ids.Select((o, i) => (o, i)))
            {
                var option = store.Get(id, "ProductOption");
                if (option == null)
                {
                    errors.Add("Option does not exist", F("options", i), "OPTION_DOES_NOT_EXIST");
                }
                else if (Str(option["product"]) != ShopStore.Id(product))
                {
                    errors.Add("Options do not belong to the same product", F("options", i), "OPTIONS_DO_NOT_BELONG_TO_THE_SAME_PRODUCT");
                }
                else if (strategy == "DEFAULT" && Strings(product["variants"]).Select(v => Str(store.Get(v)!["_selected"]![id])).Distinct().Count() > 1)
                {
                    errors.Add("Cannot delete an option with multiple values in use", F("options", i), "CANNOT_DELETE_OPTION_WITH_MULTIPLE_VALUES");
                }
            }
            if (errors.Any)
            {
                return Payload("ProductOptionsDeletePayload", ("deletedOptionsIds", null), ("product", null), ("userErrors", errors.List));
            }
            foreach (var id in ids)
            {
                RemoveId(product["options"], id);
                foreach (var variantId in Strings(product["variants"]))
                {
                    store.Get(variantId)!["_selected"]!.AsObject().Remove(id);
                }
                DeleteOption(store, id);
            }
            if (Strings(product["options"]).Count == 0)
            {
                var option = AddOption(store, product, "Title", ["Default Title"], null);
                foreach (var variantId in Strings(product["variants"]))
                {
                    store.Get(variantId)!["_selected"]![ShopStore.Id(option)] = Strings(option["optionValues"])[0];
                }
            }
            var seen = new HashSet<string>();
            foreach (var variantId in Strings(product["variants"]))
            {
                if (!seen.Add(Combination(store, store.Get(variantId)!)))
                {
                    DeleteVariant(store, variantId);
                }
            }
            product["updatedAt"] = store.Now();
            return Payload("ProductOptionsDeletePayload", ("deletedOptionsIds", Ids(ids)), ("product", ShopStore.Id(product)), ("userErrors", errors.List));
        });
    }

    // ---- variants ----

    private static JsonObject NewVariant(ShopStore store, JsonObject product, JsonObject selected)
    {
        var now = store.Now();
        var variant = store.Add("ProductVariant", new JsonObject
        {
            ["product"] = ShopStore.Id(product),
            ["price"] = "0.00",
            ["compareAtPrice"] = null,
            ["barcode"] = null,
            ["taxable"] = true,
            ["taxCode"] = null,
            ["inventoryPolicy"] = "DENY",
            ["createdAt"] = now,
            ["updatedAt"] = now,
            ["_selected"] = selected,
            ["_standalone"] = false,
            ["_media"] = null,
            ["_publishedTo"] = new JsonObject(),
        });
        foreach (var option in Strings(product["options"]))
        {
            selected[option] ??= Strings(store.Get(option)!["optionValues"]).FirstOrDefault();
        }
        var item = store.Add("InventoryItem", new JsonObject
        {
            ["variant"] = ShopStore.Id(variant),
            ["sku"] = null,
            ["tracked"] = false,
            ["requiresShipping"] = true,
            ["harmonizedSystemCode"] = null,
            ["countryCodeOfOrigin"] = null,
            ["unitCost"] = null,
            ["measurement"] = new JsonObject
            {
                ["__typename"] = "InventoryItemMeasurement",
                ["weight"] = new JsonObject { ["__typename"] = "Weight", ["value"] = 0, ["unit"] = "KILOGRAMS" },
            },
            ["createdAt"] = now,
            ["updatedAt"] = now,
            ["_levels"] = new JsonObject(),
        });
        variant["inventoryItem"] = ShopStore.Id(item);
        product["variants"]!.AsArray().Add(ShopStore.Id(variant));
        return variant;
    }

    private static void DeleteVariant(ShopStore store, string variantId)
    {
        var variant = store.Get(variantId);
        if (variant == null)
        {
            return;
        }
        RemoveId(store.Get(Str(variant["product"]))?["variants"], variantId);
        foreach (var priceList in store.All("PriceList"))
        {
            priceList["_fixedPrices"]!.AsObject().Remove(variantId);
        }
        store.Remove(Str(variant["inventoryItem"])!);
        store.Remove(variantId);
    }

    private static void SetLevel(ShopStore store, string itemId, string? locationId, long quantity)
    {
        if (locationId != null && store.Get(itemId) is { } item)
        {
            item["_levels"]![locationId] = quantity;
            item["updatedAt"] = store.Now();
        }
    }

    /// <summary>Applies a ProductVariantsBulkInput to a variant (option values, prices, inventory item, metafields).</summary>
    private void ApplyVariantInput(ShopStore store, JsonObject product, JsonObject variant, JsonObject input, int index, bool create, Errors errors)
    {
        var selected = variant["_selected"]!.AsObject();
        foreach (var (value, j) in List(input["optionValues"]).Select((v, j) => (Obj(v), j)))
        {
            var optionId = Str(value["optionId"]);
            var optionName = Str(value["optionName"]);
            var option = Strings(product["options"]).Select(o => store.Get(o)!)
                .FirstOrDefault(o => ShopStore.Id(o) == optionId || (optionId == null && string.Equals(Str(o["name"]), optionName, StringComparison.OrdinalIgnoreCase)));
            if (option == null)
            {
                errors.Add($"Option '{optionName ?? optionId}' does not exist", F("variants", index, "optionValues", j), "OPTION_DOES_NOT_EXIST");
                continue;
            }
            var valueId = Str(value["id"]);
            var name = Str(value["name"]);
            var existing = Strings(option["optionValues"]).FirstOrDefault(v => v == valueId || (valueId == null && Str(store.Get(v)?["name"]) == name));
            if (existing == null && name == null)
            {
                errors.Add("Option value does not exist", F("variants", index, "optionValues", j), "OPTION_VALUE_DOES_NOT_EXIST");
                continue;
            }
            selected[ShopStore.Id(option)] = existing ?? AddOptionValue(store, option, name!);
        }
        foreach (var key in new[] { "price", "compareAtPrice", "barcode", "taxable", "taxCode", "inventoryPolicy", "requiresComponents", "showUnitPrice" })
        {
            if (Has(input, key))
            {
                variant[key] = key is "price" or "compareAtPrice" ? Str(input[key]) : input[key]?.DeepClone();
            }
        }
        if (Has(input, "mediaId"))
        {
            var mediaId = Str(input["mediaId"]);
            if (mediaId != null && !Strings(product["media"]).Contains(mediaId))
            {
                errors.Add("The media does not belong to the product", F("variants", index, "mediaId"), "MEDIA_DOES_NOT_EXIST_ON_PRODUCT");
            }
            variant["_media"] = mediaId;
        }
        if (input["inventoryItem"] is JsonObject itemInput)
        {
            var error = ApplyInventoryItemInput(store, store.Get(Str(variant["inventoryItem"]))!, itemInput);
            if (error != null)
            {
                errors.Add(error, F("variants", index, "inventoryItem"), "INVALID_INPUT");
            }
        }
        if (Has(input, "inventoryQuantities"))
        {
            if (!create)
            {
                errors.Add("Inventory quantities can only be set when the variant is created", F("variants", index, "inventoryQuantities"), "NO_INVENTORY_QUANTITIES_ON_VARIANTS_UPDATE");
            }
            foreach (var (level, j) in List(input["inventoryQuantities"]).Select((l, j) => (Obj(l), j)))
            {
                var locationId = Str(level["locationId"]);
                if (store.Get(locationId, "Location") == null)
                {
                    errors.Add("Location does not exist", F("variants", index, "inventoryQuantities", j, "locationId"), "TRACKED_VARIANT_LOCATION_NOT_FOUND");
                    continue;
                }
                SetLevel(store, Str(variant["inventoryItem"])!, locationId, Long(level["availableQuantity"]) ?? 0);
            }
        }
        foreach (var (metafield, j) in List(input["metafields"]).Select((m, j) => (Obj(m), j)))
        {
            var error = SetMetafield(store, ShopStore.Id(variant), metafield);
            if (error != null)
            {
                errors.Add(error, F("variants", index, "metafields", j), "INVALID_INPUT");
            }
        }
        variant["_standalone"] = false;
        variant["updatedAt"] = store.Now();
    }

    private void AddVariantMutations()
    {
        Mutation("productVariantsBulkCreate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("ProductVariantsBulkCreateUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductVariantsBulkCreatePayload", ("product", null), ("productVariants", null), ("userErrors", errors.List));
            }
            var inputs = List(args["variants"]).Select(Obj).ToList();
            if (inputs.Count > 250)
            {
                errors.Add("At most 250 variants can be created at once", F("variants"), "LIMIT_EXCEEDED");
            }
            var strategy = Str(args["strategy"]) ?? "DEFAULT";
            var before = Strings(product["variants"]);
            var standalone = strategy == "REMOVE_STANDALONE_VARIANT" && before.Count == 1 && Bool(store.Get(before[0])!["_standalone"]) == true ? before[0] : null;
            var combinations = before.Where(v => v != standalone).Select(v => Combination(store, store.Get(v)!)).ToHashSet();
            var created = new List<string>();
            foreach (var (input, i) in inputs.Select((v, i) => (v, i)))
            {
                var variant = NewVariant(store, product, new JsonObject());
                ApplyVariantInput(store, product, variant, input, i, true, errors);
                if (!Has(input, "inventoryQuantities"))
                {
                    SetLevel(store, Str(variant["inventoryItem"])!, store.All("Location").Select(ShopStore.Id).FirstOrDefault(), 0);
                }
                if (!combinations.Add(Combination(store, variant)))
                {
                    errors.Add($"The variant '{Str(Fields[("ProductVariant", "title")](ctx, variant, new JsonObject()))}' already exists.", F("variants", i), "VARIANT_ALREADY_EXISTS");
                }
                created.Add(ShopStore.Id(variant));
            }
            if (standalone != null)
            {
                DeleteVariant(store, standalone);
            }
            product["updatedAt"] = store.Now();
            return Payload("ProductVariantsBulkCreatePayload", ("product", ShopStore.Id(product)), ("productVariants", Ids(created)), ("userErrors", errors.List));
        });

        Mutation("productVariantsBulkUpdate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("ProductVariantsBulkUpdateUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductVariantsBulkUpdatePayload", ("product", null), ("productVariants", null), ("userErrors", errors.List));
            }
            var updated = new List<string>();
            foreach (var (input, i) in List(args["variants"]).Select((v, i) => (Obj(v), i)))
            {
                var id = Str(input["id"]);
                var variant = store.Get(id, "ProductVariant");
                if (variant == null || Str(variant["product"]) != ShopStore.Id(product))
                {
                    errors.Add("Product variant does not exist", F("variants", i, "id"), "PRODUCT_VARIANT_DOES_NOT_EXIST");
                    continue;
                }
                ApplyVariantInput(store, product, variant, input, i, false, errors);
                updated.Add(id!);
            }
            var combinations = Strings(product["variants"]).Select(v => Combination(store, store.Get(v)!)).ToList();
            if (combinations.Count != combinations.Distinct().Count())
            {
                errors.Add("Two variants would have the same option values.", F("variants"), "VARIANT_ALREADY_EXISTS");
            }
            product["updatedAt"] = store.Now();
            return Payload("ProductVariantsBulkUpdatePayload", ("product", ShopStore.Id(product)), ("productVariants", Ids(updated)), ("userErrors", errors.List));
        });

        Mutation("productVariantsBulkDelete", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("ProductVariantsBulkDeleteUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductVariantsBulkDeletePayload", ("product", null), ("userErrors", errors.List));
            }
            var ids = Strings(args["variantsIds"]);
            foreach (var (id, i) in ids.Select((v, i) => (v, i)))
            {
                if (!Strings(product["variants"]).Contains(id))
                {
                    errors.Add("Product variant does not exist on this product", F("variantsIds", i), "AT_LEAST_ONE_VARIANT_DOES_NOT_BELONG_TO_THE_PRODUCT");
                }
            }
            if (!errors.Any && Strings(product["variants"]).All(ids.Contains))
            {
                errors.Add("Cannot delete all variants of a product", F("variantsIds"), "CANNOT_DELETE_LAST_VARIANT");
            }
            if (errors.Any)
            {
                return Payload("ProductVariantsBulkDeletePayload", ("product", null), ("userErrors", errors.List));
            }
            foreach (var id in ids)
            {
                DeleteVariant(store, id);
            }
            product["updatedAt"] = store.Now();
            return Payload("ProductVariantsBulkDeletePayload", ("product", ShopStore.Id(product)), ("userErrors", errors.List));
        });

        Mutation("productVariantsBulkReorder", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("ProductVariantsBulkReorderUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductVariantsBulkReorderPayload", ("product", null), ("userErrors", errors.List));
            }
            var variants = product["variants"]!.AsArray();
            foreach (var (move, i) in List(args["positions"]).Select((m, i) => (Obj(m), i)))
            {
                var id = Str(move["id"]);
                if (!Strings(variants).Contains(id!))
                {
                    errors.Add("Product variant does not exist on this product", F("positions", i, "id"), "MISSING_VARIANT");
                    continue;
                }
                RemoveId(variants, id!);
                variants.Insert((int)Math.Clamp((Long(move["position"]) ?? 1) - 1, 0, variants.Count), id);
            }
            product["updatedAt"] = store.Now();
            return Payload("ProductVariantsBulkReorderPayload", ("product", ShopStore.Id(product)), ("userErrors", errors.List));
        });
    }

    // ---- inventory ----

    private static string? ApplyInventoryItemInput(ShopStore store, JsonObject item, JsonObject input)
    {
        foreach (var key in new[] { "sku", "tracked", "requiresShipping", "harmonizedSystemCode", "provinceCodeOfOrigin", "countryHarmonizedSystemCodes" })
        {
            if (Has(input, key))
            {
                item[key] = input[key]?.DeepClone();
            }
        }
        if (Has(input, "countryCodeOfOrigin"))
        {
            var country = Str(input["countryCodeOfOrigin"]);
            if (country != null && !Regex.IsMatch(country, "^[A-Z]{2}$"))
            {
                return $"'{country}' is not a country code";
            }
            item["countryCodeOfOrigin"] = country;
        }
        if (Has(input, "cost"))
        {
            item["unitCost"] = input["cost"] == null ? null : new JsonObject { ["__typename"] = "MoneyV2", ["amount"] = Str(input["cost"]), ["currencyCode"] = Str(store.Shop["currencyCode"]) };
        }
        if (input["measurement"]?["weight"] is JsonObject weight)
        {
            item["measurement"]!["weight"] = new JsonObject { ["__typename"] = "Weight", ["value"] = weight["value"]?.DeepClone(), ["unit"] = Str(weight["unit"]) };
        }
        item["updatedAt"] = store.Now();
        return null;
    }

    private void AddInventoryMutations()
    {
        Mutation("inventoryItemUpdate", (ctx, args) =>
        {
            var errors = new Errors("UserError");
            var item = ctx.Store.Get(Str(args["id"]), "InventoryItem");
            if (item == null)
            {
                errors.Add("Inventory item does not exist", F("id"));
                return Payload("InventoryItemUpdatePayload", ("inventoryItem", null), ("userErrors", errors.List));
            }
            if (ApplyInventoryItemInput(ctx.Store, item, Obj(args["input"])) is { } error)
            {
                errors.Add(error, F("input"));
            }
            return Payload("InventoryItemUpdatePayload", ("inventoryItem", ShopStore.Id(item)), ("userErrors", errors.List));
        });

        Mutation("inventorySetQuantities", (ctx, args) =>
        {
            var idempotent = ctx.Field.Directives.FirstOrDefault(d => d.Name.Value == "idempotent")?.Arguments.FirstOrDefault(a => a.Name.Value == "key");
            var key = idempotent == null ? null : Str(GraphQLExecutor.ToJson(idempotent.Value, ctx.Variables));
            if (key != null && ctx.Store.Idempotency.TryGetValue(key, out var replay))
            {
                return replay?.DeepClone();
            }
            var payload = SetQuantities(ctx.Store, Obj(args["input"]), "InventorySetQuantitiesPayload", "InventorySetQuantitiesUserError", "quantities", true);
            if (key != null)
            {
                ctx.Store.Idempotency[key] = payload.DeepClone();
            }
            return payload;
        });

        Mutation("inventorySetOnHandQuantities", (ctx, args) =>
        {
            var input = Obj(args["input"]);
            input["name"] = "on_hand";
            return SetQuantities(ctx.Store, input, "InventorySetOnHandQuantitiesPayload", "InventorySetOnHandQuantitiesUserError", "setQuantities", false);
        });

        Mutation("inventoryActivate", (ctx, args) =>
        {
            var errors = new Errors("UserError");
            var item = ctx.Store.Get(Str(args["inventoryItemId"]), "InventoryItem");
            var locationId = Str(args["locationId"]);
            if (item == null || ctx.Store.Get(locationId, "Location") == null)
            {
                errors.Add(item == null ? "Inventory item does not exist" : "Location does not exist", F(item == null ? "inventoryItemId" : "locationId"));
                return Payload("InventoryActivatePayload", ("inventoryLevel", null), ("userErrors", errors.List));
            }
            if (item["_levels"]![locationId!] == null || args["available"] != null)
            {
                SetLevel(ctx.Store, ShopStore.Id(item), locationId, Long(args["available"]) ?? Long(item["_levels"]![locationId!]) ?? 0);
            }
            return Payload("InventoryActivatePayload", ("inventoryLevel", Levels(item).FirstOrDefault(l => Str(l["location"]) == locationId)), ("userErrors", errors.List));
        });
    }

    /// <summary>Sets quantities all-or-nothing; with compare, changeFromQuantity must equal the current level (null: no level yet).</summary>
    private static JsonObject SetQuantities(ShopStore store, JsonObject input, string payloadType, string errorType, string listName, bool compare)
    {
        var errors = new Errors(errorType);
        var name = Str(input["name"]) ?? "available";
        if (name is not ("available" or "on_hand"))
        {
            errors.Add($"The quantity name '{name}' is not supported", F("input", "name"), "INVALID_NAME");
        }
        var changes = new JsonArray();
        foreach (var (quantity, i) in List(input[listName]).Select((q, i) => (Obj(q), i)))
        {
            var item = store.Get(Str(quantity["inventoryItemId"]), "InventoryItem");
            var locationId = Str(quantity["locationId"]);
            if (item == null)
            {
                errors.Add("The inventory item could not be found", F("input", listName, i, "inventoryItemId"), "INVALID_INVENTORY_ITEM");
                continue;
            }
            if (store.Get(locationId, "Location") == null)
            {
                errors.Add("The location could not be found", F("input", listName, i, "locationId"), "INVALID_LOCATION");
                continue;
            }
            var current = Long(item["_levels"]![locationId!]);
            var hasLevel = item["_levels"]!.AsObject().ContainsKey(locationId!);
            if (compare && Has(quantity, "changeFromQuantity"))
            {
                var expected = Long(quantity["changeFromQuantity"]);
                if (expected == null ? hasLevel : !hasLevel || expected != current)
                {
                    errors.Add("The specified compare quantity does not match the current quantity", F("input", listName, i, "changeFromQuantity"), "CHANGE_FROM_QUANTITY_STALE");
                    continue;
                }
            }
            else if (compare && Has(quantity, "compareQuantity") && Bool(input["ignoreCompareQuantity"]) != true && Long(quantity["compareQuantity"]) != (current ?? 0))
            {
                errors.Add("The specified compare quantity does not match the current quantity", F("input", listName, i, "compareQuantity"), "COMPARE_QUANTITY_STALE");
                continue;
            }
            var value = Long(quantity["quantity"]) ?? 0;
            SetLevel(store, ShopStore.Id(item), locationId, value);
            changes.Add(new JsonObject
            {
                ["__typename"] = "InventoryChange", ["name"] = name, ["delta"] = value - (current ?? 0), ["quantityAfterChange"] = value,
                ["item"] = ShopStore.Id(item), ["location"] = locationId,
            });
        }
        if (errors.Any)
        {
            return Payload(payloadType, ("inventoryAdjustmentGroup", null), ("userErrors", errors.List));
        }
        var group = new JsonObject
        {
            ["__typename"] = "InventoryAdjustmentGroup",
            ["id"] = store.NewGid("InventoryAdjustmentGroup"),
            ["createdAt"] = store.Now(),
            ["reason"] = Str(input["reason"]) ?? "correction",
            ["referenceDocumentUri"] = Str(input["referenceDocumentUri"]),
            ["changes"] = changes,
        };
        return Payload(payloadType, ("inventoryAdjustmentGroup", group), ("userErrors", errors.List));
    }

    // ---- media and files ----

    private static string? AssetType(string? contentType, string? source) => contentType switch
    {
        "IMAGE" => "MediaImage",
        "VIDEO" => "Video",
        "EXTERNAL_VIDEO" => "ExternalVideo",
        "MODEL_3D" => "Model3d",
        "FILE" => "GenericFile",
        null => Path.GetExtension(new Uri(source ?? "x:/", UriKind.RelativeOrAbsolute).IsAbsoluteUri ? new Uri(source!).AbsolutePath : source ?? "").ToLowerInvariant() switch
        {
            ".jpg" or ".jpeg" or ".png" or ".gif" or ".webp" or ".svg" => "MediaImage",
            ".mp4" or ".mov" or ".webm" => "Video",
            ".glb" or ".usdz" => "Model3d",
            _ => "GenericFile",
        },
        _ => null,
    };

    private static string FilenameOf(string? source)
    {
        var path = Uri.TryCreate(source, UriKind.Absolute, out var uri) ? uri.AbsolutePath : source ?? "";
        var name = Uri.UnescapeDataString(path.Split('/', StringSplitOptions.RemoveEmptyEntries).LastOrDefault() ?? "");
        return name.Length == 0 ? "file" : name;
    }

    private static JsonObject NewAsset(ShopStore store, string type, string? source, string filename, string? alt, string origin, string? productId)
    {
        var now = store.Now();
        var asset = store.Add(type, new JsonObject
        {
            ["alt"] = alt,
            ["mediaContentType"] = type switch { "MediaImage" => "IMAGE", "Video" => "VIDEO", "ExternalVideo" => "EXTERNAL_VIDEO", "Model3d" => "MODEL_3D", _ => null },
            ["filename"] = filename,
            ["createdAt"] = now,
            ["updatedAt"] = now,
            ["_source"] = source,
            ["_origin"] = origin,
            ["_product"] = productId,
        });
        store.CheckSource(asset);
        return asset;
    }

    private void AddMediaMutations()
    {
        Mutation("productCreateMedia", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("MediaUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("productId"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductCreateMediaPayload", ("media", null), ("product", null), ("mediaUserErrors", errors.List), ("userErrors", new JsonArray()));
            }
            var created = new List<string>();
            foreach (var (input, i) in List(args["media"]).Select((m, i) => (Obj(m), i)))
            {
                var source = Str(input["originalSource"]);
                var type = AssetType(Str(input["mediaContentType"]), source);
                if (type is null or "GenericFile" || string.IsNullOrWhiteSpace(source))
                {
                    errors.Add("Media needs an originalSource and a mediaContentType of IMAGE, VIDEO, EXTERNAL_VIDEO or MODEL_3D", F("media", i), "INVALID");
                    continue;
                }
                var asset = NewAsset(store, type, source, FilenameOf(source), Str(input["alt"]), "product", ShopStore.Id(product));
                product["media"]!.AsArray().Add(ShopStore.Id(asset));
                created.Add(ShopStore.Id(asset));
            }
            product["updatedAt"] = store.Now();
            return Payload("ProductCreateMediaPayload", ("media", Ids(created)), ("product", ShopStore.Id(product)), ("mediaUserErrors", errors.List), ("userErrors", errors.AsUserErrors()));
        });

        Mutation("productUpdateMedia", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("MediaUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            var updated = new List<string>();
            foreach (var (input, i) in List(args["media"]).Select((m, i) => (Obj(m), i)))
            {
                var id = Str(input["id"]);
                if (product == null || !Strings(product["media"]).Contains(id!))
                {
                    errors.Add($"Media id {id} does not exist", F("media", i, "id"), "INVALID");
                    continue;
                }
                var asset = store.Get(id)!;
                if (Has(input, "alt"))
                {
                    asset["alt"] = Str(input["alt"]);
                }
                asset["updatedAt"] = store.Now();
                updated.Add(id!);
            }
            return Payload("ProductUpdateMediaPayload", ("media", Ids(updated)), ("product", product == null ? null : ShopStore.Id(product)),
                ("mediaUserErrors", errors.List), ("userErrors", errors.AsUserErrors()));
        });

        Mutation("productDeleteMedia", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("MediaUserError");
            var product = store.Get(Str(args["productId"]), "Product");
            var ids = Strings(args["mediaIds"]);
            foreach (var (id, i) in ids.Select((m, i) => (m, i)))
            {
                if (product == null || !Strings(product["media"]).Contains(id))
                {
                    errors.Add($"Media id {id} does not exist", F("mediaIds", i), "MEDIA_DOES_NOT_EXIST");
                }
            }
            if (errors.Any)
            {
                return Payload("ProductDeleteMediaPayload", ("deletedMediaIds", null), ("deletedProductImageIds", null), ("product", null),
                    ("mediaUserErrors", errors.List), ("userErrors", errors.AsUserErrors()));
            }
            var imageIds = ids.Where(id => ShopStore.GidType(id) == "MediaImage").Select(id => $"gid://shopify/ProductImage/{id.Split('/').Last()}").ToList();
            foreach (var id in ids)
            {
                RemoveId(product!["media"], id);
                foreach (var variant in store.All("ProductVariant").Where(v => Str(v["_media"]) == id))
                {
                    variant["_media"] = null;
                }
                store.Remove(id);
            }
            product!["updatedAt"] = store.Now();
            return Payload("ProductDeleteMediaPayload", ("deletedMediaIds", Ids(ids)), ("deletedProductImageIds", Ids(imageIds)), ("product", ShopStore.Id(product)),
                ("mediaUserErrors", errors.List), ("userErrors", new JsonArray()));
        });

        // Moves are applied at once, in the given order; newPosition is 0-based.
        Mutation("productReorderMedia", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("MediaUserError");
            var product = store.Get(Str(args["id"]), "Product");
            if (product == null)
            {
                errors.Add("Product does not exist", F("id"), "PRODUCT_DOES_NOT_EXIST");
                return Payload("ProductReorderMediaPayload", ("job", null), ("mediaUserErrors", errors.List), ("userErrors", errors.AsUserErrors()));
            }
            var media = product["media"]!.AsArray();
            foreach (var (move, i) in List(args["moves"]).Select((m, i) => (Obj(m), i)))
            {
                var id = Str(move["id"]);
                if (!Strings(media).Contains(id!))
                {
                    errors.Add($"Media id {id} does not exist", F("moves", i, "id"), "MEDIA_DOES_NOT_EXIST");
                    continue;
                }
                RemoveId(media, id!);
                media.Insert((int)Math.Clamp(Long(move["newPosition"]) ?? 0, 0, media.Count), id);
            }
            product["updatedAt"] = store.Now();
            // The job comes back already done, with the moves applied. The real
            // productReorderMedia works asynchronously and can return a job that is still running.
            var job = new JsonObject { ["__typename"] = "Job", ["id"] = $"gid://shopify/Job/{Guid.NewGuid()}", ["done"] = true };
            return Payload("ProductReorderMediaPayload", ("job", job), ("mediaUserErrors", errors.List), ("userErrors", errors.AsUserErrors()));
        });

        Mutation("fileCreate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("FilesUserError");
            var created = new List<string>();
            foreach (var (input, i) in List(args["files"]).Select((f, i) => (Obj(f), i)))
            {
                var source = Str(input["originalSource"]);
                var type = AssetType(Str(input["contentType"]), source);
                if (string.IsNullOrWhiteSpace(source) || type == null)
                {
                    errors.Add("The file needs an originalSource and a known contentType", F("files", i, "originalSource"), "INVALID");
                    continue;
                }
                var filename = Str(input["filename"]) ?? FilenameOf(source);
                var existing = store.All(ShopStore.FileTypes).FirstOrDefault(f => Str(f["_origin"]) == "files" && Str(f["filename"]) == filename);
                if (existing != null)
                {
                    switch (Str(input["duplicateResolutionMode"]) ?? "APPEND_UUID")
                    {
                        case "RAISE_ERROR":
                            errors.Add($"A file named {filename} already exists", F("files", i, "filename"), "FILENAME_ALREADY_EXISTS");
                            continue;
                        case "REPLACE":
                            existing["_source"] = source;
                            existing["alt"] = Has(input, "alt") ? Str(input["alt"]) : existing["alt"]?.DeepClone();
                            existing.Remove("_failure");
                            existing["updatedAt"] = store.Now();
                            store.CheckSource(existing);
                            created.Add(ShopStore.Id(existing));
                            continue;
                        default:
                            filename = $"{Path.GetFileNameWithoutExtension(filename)}_{Guid.NewGuid()}{Path.GetExtension(filename)}";
                            break;
                    }
                }
                created.Add(ShopStore.Id(NewAsset(store, type, source, filename, Str(input["alt"]), "files", null)));
            }
            return Payload("FileCreatePayload", ("files", errors.Any ? null : Ids(created)), ("userErrors", errors.List));
        });

        Mutation("fileUpdate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("FilesUserError");
            var updated = new List<string>();
            foreach (var (input, i) in List(args["files"]).Select((f, i) => (Obj(f), i)))
            {
                var file = store.Get(Str(input["id"]), ShopStore.FileTypes);
                if (file == null)
                {
                    errors.Add($"File id {Str(input["id"])} does not exist", F("files", i, "id"), "FILE_DOES_NOT_EXIST");
                    continue;
                }
                if (Has(input, "alt"))
                {
                    file["alt"] = Str(input["alt"]);
                }
                if (Str(input["filename"]) is { } filename)
                {
                    file["filename"] = filename;
                }
                if (Str(input["originalSource"]) is { } source)
                {
                    file["_source"] = source;
                    file.Remove("_failure");
                    store.CheckSource(file);
                }
                file["updatedAt"] = store.Now();
                updated.Add(ShopStore.Id(file));
            }
            return Payload("FileUpdatePayload", ("files", errors.Any ? null : Ids(updated)), ("userErrors", errors.List));
        });

        Mutation("stagedUploadsCreate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("UserError");
            var targets = new JsonArray();
            foreach (var (input, i) in List(args["input"]).Select((u, i) => (Obj(u), i)))
            {
                var filename = Str(input["filename"]);
                var mimeType = Str(input["mimeType"]);
                if (string.IsNullOrWhiteSpace(filename) || string.IsNullOrWhiteSpace(mimeType) || Str(input["resource"]) == null)
                {
                    errors.Add("filename, mimeType and resource are required", F("input", i));
                    continue;
                }
                var uploadId = Guid.NewGuid().ToString("N");
                var parameters = new JsonArray(
                    new JsonObject { ["__typename"] = "StagedUploadParameter", ["name"] = "key", ["value"] = $"{uploadId}/{filename}" },
                    new JsonObject { ["__typename"] = "StagedUploadParameter", ["name"] = "Content-Type", ["value"] = mimeType },
                    new JsonObject { ["__typename"] = "StagedUploadParameter", ["name"] = "policy", ["value"] = Convert.ToBase64String(Guid.NewGuid().ToByteArray()) },
                    new JsonObject { ["__typename"] = "StagedUploadParameter", ["name"] = "signature", ["value"] = Guid.NewGuid().ToString("N") });
                var target = new JsonObject
                {
                    ["__typename"] = "StagedMediaUploadTarget",
                    ["url"] = $"{ctx.BaseUrl}/staged-uploads/{uploadId}",
                    ["resourceUrl"] = $"{ctx.BaseUrl}/staged-uploads/{uploadId}/{Uri.EscapeDataString(filename)}",
                    ["parameters"] = parameters,
                };
                store.StagedUploads[uploadId] = new JsonObject
                {
                    ["url"] = Str(target["url"]), ["resourceUrl"] = Str(target["resourceUrl"]), ["parameters"] = parameters.DeepClone(),
                    ["filename"] = filename, ["mimeType"] = mimeType, ["resource"] = Str(input["resource"]), ["fileSize"] = Str(input["fileSize"]),
                    ["httpMethod"] = Str(input["httpMethod"]) ?? "PUT", ["receivedBytes"] = null,
                };
                targets.Add(target);
            }
            return Payload("StagedUploadsCreatePayload", ("stagedTargets", errors.Any ? null : targets), ("userErrors", errors.List));
        });
    }

    // ---- collections and publications ----

    private void AddCollectionMutations()
    {
        Mutation("collectionCreate", (ctx, args) =>
        {
            var store = ctx.Store;
            var input = Obj(args["input"]);
            var errors = new Errors("UserError");
            var title = Str(input["title"]);
            if (string.IsNullOrWhiteSpace(title))
            {
                errors.Add("Title can't be blank", F("title"));
                return Payload("CollectionCreatePayload", ("collection", null), ("userErrors", errors.List));
            }
            var now = store.Now();
            var collection = store.Add("Collection", new JsonObject
            {
                ["title"] = title,
                ["handle"] = "",
                ["descriptionHtml"] = null,
                ["seo"] = new JsonObject { ["__typename"] = "SEO", ["title"] = null, ["description"] = null },
                ["sortOrder"] = "BEST_SELLING",
                ["templateSuffix"] = null,
                ["image"] = null,
                ["ruleSet"] = null,
                ["createdAt"] = now,
                ["updatedAt"] = now,
                ["_publishedTo"] = new JsonObject(),
            });
            ApplyCollectionInput(store, collection, input, errors);
            if (!Has(input, "handle"))
            {
                collection["handle"] = store.UniqueHandle("Collection", ShopStore.Slug(title), ShopStore.Id(collection));
            }
            return Payload("CollectionCreatePayload", ("collection", ShopStore.Id(collection)), ("userErrors", errors.List));
        });

        Mutation("collectionUpdate", (ctx, args) =>
        {
            var store = ctx.Store;
            var input = Obj(args["input"]);
            var errors = new Errors("UserError");
            var collection = store.Get(Str(input["id"]), "Collection");
            if (collection == null)
            {
                errors.Add("Collection does not exist", F("id"));
                return Payload("CollectionUpdatePayload", ("collection", null), ("userErrors", errors.List));
            }
            if (Has(input, "title") && string.IsNullOrWhiteSpace(Str(input["title"])))
            {
                errors.Add("Title can't be blank", F("title"));
            }
            ApplyCollectionInput(store, collection, input, errors);
            collection["updatedAt"] = store.Now();
            return Payload("CollectionUpdatePayload", ("collection", ShopStore.Id(collection)), ("userErrors", errors.List));
        });

        Mutation("collectionDelete", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("UserError");
            var id = Str(Obj(args["input"])["id"]);
            if (store.Get(id, "Collection") == null)
            {
                errors.Add("Collection does not exist", F("id"));
                return Payload("CollectionDeletePayload", ("deletedCollectionId", null), ("userErrors", errors.List));
            }
            foreach (var product in store.All("Product"))
            {
                RemoveId(product["collections"], id!);
            }
            store.Remove(id!);
            return Payload("CollectionDeletePayload", ("deletedCollectionId", id), ("userErrors", errors.List));
        });

        RootResolver publish(bool publish) => (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("UserError");
            var payloadType = publish ? "PublishablePublishPayload" : "PublishableUnpublishPayload";
            var id = Str(args["id"]);
            var target = store.Get(id, "Product", "Collection", "ProductVariant");
            if (target == null)
            {
                errors.Add("The resource to publish does not exist", F("id"));
                return Payload(payloadType, ("publishable", null), ("userErrors", errors.List));
            }
            foreach (var (input, i) in List(args["input"]).Select((p, i) => (Obj(p), i)))
            {
                var publicationId = Str(input["publicationId"]);
                if (store.Get(publicationId, "Publication") == null)
                {
                    errors.Add($"Publication {publicationId} does not exist", F("input", i, "publicationId"));
                    continue;
                }
                var published = target["_publishedTo"]!.AsObject();
                if (publish)
                {
                    published[publicationId!] = Str(input["publishDate"]) ?? store.Now();
                }
                else
                {
                    published.Remove(publicationId!);
                }
            }
            return Payload(payloadType, ("publishable", id), ("userErrors", errors.List));
        };
        Mutation("publishablePublish", publish(true));
        Mutation("publishableUnpublish", publish(false));
    }

    private void ApplyCollectionInput(ShopStore store, JsonObject collection, JsonObject input, Errors errors)
    {
        foreach (var key in new[] { "title", "descriptionHtml", "sortOrder", "templateSuffix", "ruleSet" })
        {
            if (Has(input, key))
            {
                collection[key] = input[key]?.DeepClone();
            }
        }
        if (Has(input, "handle"))
        {
            var handle = Str(input["handle"]);
            collection["handle"] = store.UniqueHandle("Collection", string.IsNullOrWhiteSpace(handle) ? ShopStore.Slug(Str(collection["title"]) ?? "") : handle, ShopStore.Id(collection));
        }
        if (input["seo"] is JsonObject seo)
        {
            foreach (var key in new[] { "title", "description" })
            {
                if (seo.ContainsKey(key))
                {
                    collection["seo"]![key] = Str(seo[key]);
                }
            }
        }
        if (Has(input, "image"))
        {
            var image = input["image"] as JsonObject;
            collection["image"] = image == null ? null : new JsonObject
            {
                ["__typename"] = "Image", ["id"] = store.NewGid("CollectionImage"), ["url"] = Str(image["src"]), ["altText"] = Str(image["altText"]), ["width"] = 800, ["height"] = 800,
            };
        }
        foreach (var (productId, i) in Strings(input["products"]).Select((p, i) => (p, i)))
        {
            var product = store.Get(productId, "Product");
            if (product == null)
            {
                errors.Add($"Product {productId} does not exist", F("products", i));
            }
            else if (!Strings(product["collections"]).Contains(ShopStore.Id(collection)))
            {
                product["collections"]!.AsArray().Add(ShopStore.Id(collection));
            }
        }
        foreach (var (publication, i) in List(input["publications"]).Select((p, i) => (Obj(p), i)))
        {
            var publicationId = Str(publication["publicationId"]);
            if (store.Get(publicationId, "Publication") == null)
            {
                errors.Add($"Publication {publicationId} does not exist", F("publications", i));
            }
            else
            {
                collection["_publishedTo"]![publicationId!] = store.Now();
            }
        }
        foreach (var (metafield, i) in List(input["metafields"]).Select((m, i) => (Obj(m), i)))
        {
            var error = SetMetafield(store, ShopStore.Id(collection), metafield);
            if (error != null)
            {
                errors.Add(error, F("metafields", i, "value"));
            }
        }
    }

    // ---- metafields and definitions ----

    private static string OwnerTypeOf(string typeName) => typeName switch
    {
        "ProductVariant" => "PRODUCTVARIANT",
        "MediaImage" => "MEDIA_IMAGE",
        _ => typeName.ToUpperInvariant(),
    };

    /// <summary>Upserts a metafield by (owner, namespace, key); answers an error message for invalid input.</summary>
    private static string? SetMetafield(ShopStore store, string ownerId, JsonObject input)
    {
        var owner = store.Get(ownerId, MetafieldOwnerTypes);
        if (owner == null)
        {
            return $"Owner {ownerId} does not exist or cannot have metafields";
        }
        var ns = Str(input["namespace"]) ?? "$app";
        var key = Str(input["key"]);
        var value = Str(input["value"]);
        if (string.IsNullOrWhiteSpace(key) || value == null)
        {
            return "Key and value are required";
        }
        var ownerType = OwnerTypeOf(ShopStore.TypeOf(owner));
        var definition = store.All("MetafieldDefinition").FirstOrDefault(d => Str(d["ownerType"]) == ownerType && Str(d["namespace"]) == ns && Str(d["key"]) == key);
        var existing = store.MetafieldsOf(ownerId).FirstOrDefault(m => Str(m["namespace"]) == ns && Str(m["key"]) == key);
        var type = Str(input["type"]) ?? Str(definition?["type"]?["name"]) ?? Str(existing?["type"]);
        if (type == null)
        {
            return "Type can't be blank";
        }
        if (definition != null && Str(definition["type"]!["name"]) != type)
        {
            return $"Type '{type}' does not match the definition's type '{Str(definition["type"]!["name"])}'";
        }
        if (ValidateValue(store, type, value) is { } error)
        {
            return error;
        }
        var now = store.Now();
        if (existing == null)
        {
            store.Add("Metafield", new JsonObject
            {
                ["namespace"] = ns, ["key"] = key, ["type"] = type, ["value"] = value, ["owner"] = ownerId, ["ownerType"] = ownerType,
                ["createdAt"] = now, ["updatedAt"] = now,
            });
        }
        else
        {
            existing["type"] = type;
            existing["value"] = value;
            existing["updatedAt"] = now;
        }
        return null;
    }

    private static string? ValidateValue(ShopStore store, string type, string value)
    {
        if (type.StartsWith("list.", StringComparison.Ordinal))
        {
            try
            {
                if (JsonNode.Parse(value) is not JsonArray items)
                {
                    return $"Value of a {type} metafield must be a JSON array";
                }
                return items.Select(item => item?.GetValueKind() == JsonValueKind.String ? ValidateValue(store, type[5..], Str(item)!) : null).FirstOrDefault(e => e != null);
            }
            catch (JsonException)
            {
                return $"Value of a {type} metafield must be a JSON array";
            }
        }
        string[]? referenceTypes = type switch
        {
            "product_reference" => ["Product"],
            "variant_reference" => ["ProductVariant"],
            "collection_reference" => ["Collection"],
            "file_reference" => ShopStore.FileTypes,
            _ => null,
        };
        if (referenceTypes != null)
        {
            return store.Get(value, referenceTypes) == null ? $"Value '{value}' does not reference an existing object for type {type}" : null;
        }
        var ok = type switch
        {
            "single_line_text_field" => !value.Contains('\n'),
            "number_integer" => long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out _),
            "number_decimal" => decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out _),
            "boolean" => value is "true" or "false",
            "date" => DateOnly.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _),
            "date_time" => DateTimeOffset.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out _),
            "url" => Uri.TryCreate(value, UriKind.Absolute, out _),
            "json" or "rich_text_field" or "weight" or "volume" or "dimension" or "rating" or "money" or "link" => IsJson(value),
            _ => true,
        };
        return ok ? null : $"Value '{value}' is not valid for type {type}";
    }

    private static bool IsJson(string value)
    {
        try
        {
            JsonNode.Parse(value);
            return true;
        }
        catch (JsonException)
        {
            return false;
        }
    }

    private void AddMetafieldMutations()
    {
        Mutation("metafieldsSet", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("MetafieldsSetUserError");
            var inputs = List(args["metafields"]).Select(Obj).ToList();
            if (inputs.Count > 25)
            {
                errors.Add("At most 25 metafields can be set at once", F("metafields"), "LESS_THAN_OR_EQUAL_TO");
                return Payload("MetafieldsSetPayload", ("metafields", null), ("userErrors", errors.List));
            }
            foreach (var (input, i) in inputs.Select((m, i) => (m, i)))
            {
                if (SetMetafield(store, Str(input["ownerId"]) ?? "", input) is { } error)
                {
                    errors.Add(error, F("metafields", i, "value"), "INVALID_VALUE");
                }
            }
            var result = inputs.Select(input => store.MetafieldsOf(Str(input["ownerId"]) ?? "")
                .FirstOrDefault(m => Str(m["namespace"]) == (Str(input["namespace"]) ?? "$app") && Str(m["key"]) == Str(input["key"])))
                .Where(m => m != null).Select(m => ShopStore.Id(m!));
            return Payload("MetafieldsSetPayload", ("metafields", errors.Any ? null : Ids(result)), ("userErrors", errors.List));
        });

        Mutation("metafieldsDelete", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("UserError");
            var deleted = new JsonArray();
            foreach (var (input, i) in List(args["metafields"]).Select((m, i) => (Obj(m), i)))
            {
                var ownerId = Str(input["ownerId"]);
                if (store.Get(ownerId) == null)
                {
                    errors.Add($"Owner {ownerId} does not exist", F("metafields", i, "ownerId"));
                    continue;
                }
                var metafield = store.MetafieldsOf(ownerId!).FirstOrDefault(m => Str(m["namespace"]) == Str(input["namespace"]) && Str(m["key"]) == Str(input["key"]));
                if (metafield == null)
                {
                    deleted.Add(null);
                    continue;
                }
                store.Remove(ShopStore.Id(metafield));
                deleted.Add(new JsonObject { ["__typename"] = "MetafieldIdentifier", ["ownerId"] = ownerId, ["namespace"] = Str(input["namespace"]), ["key"] = Str(input["key"]) });
            }
            return Payload("MetafieldsDeletePayload", ("deletedMetafields", deleted), ("userErrors", errors.List));
        });

        Mutation("metafieldDefinitionCreate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("MetafieldDefinitionCreateUserError");
            var input = Obj(args["definition"]);
            var ns = Str(input["namespace"]) ?? "$app";
            var key = Str(input["key"]);
            var ownerType = Str(input["ownerType"]);
            var type = Str(input["type"]);
            if (string.IsNullOrWhiteSpace(key) || ownerType == null || string.IsNullOrWhiteSpace(Str(input["name"])))
            {
                errors.Add("key, name and ownerType are required", F("definition"), "BLANK");
            }
            else if (type == null || !IsKnownMetafieldType(type))
            {
                errors.Add($"Type '{type}' is not a metafield type", F("definition", "type"), "INCLUSION");
            }
            else if (store.All("MetafieldDefinition").Any(d => Str(d["ownerType"]) == ownerType && Str(d["namespace"]) == ns && Str(d["key"]) == key))
            {
                errors.Add("Key is in use for this owner type and namespace", F("definition", "key"), "TAKEN");
            }
            if (errors.Any)
            {
                return Payload("MetafieldDefinitionCreatePayload", ("createdDefinition", null), ("userErrors", errors.List));
            }
            var definition = store.Add("MetafieldDefinition", new JsonObject
            {
                ["namespace"] = ns, ["key"] = key, ["name"] = Str(input["name"]), ["description"] = Str(input["description"]), ["ownerType"] = ownerType,
                ["type"] = new JsonObject { ["__typename"] = "MetafieldDefinitionType", ["name"] = type, ["category"] = null },
                ["validations"] = Validations(input["validations"]),
                ["pinnedPosition"] = Bool(input["pin"]) == true ? store.All("MetafieldDefinition").Count(d => d["pinnedPosition"] != null) + 1 : null,
            });
            return Payload("MetafieldDefinitionCreatePayload", ("createdDefinition", ShopStore.Id(definition)), ("userErrors", errors.List));
        });

        Mutation("metafieldDefinitionUpdate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("MetafieldDefinitionUpdateUserError");
            var input = Obj(args["definition"]);
            var ns = Str(input["namespace"]) ?? "$app";
            var definition = store.All("MetafieldDefinition")
                .FirstOrDefault(d => Str(d["ownerType"]) == Str(input["ownerType"]) && Str(d["namespace"]) == ns && Str(d["key"]) == Str(input["key"]));
            if (definition == null)
            {
                errors.Add("Definition not found", F("definition"), "NOT_FOUND");
                return Payload("MetafieldDefinitionUpdatePayload", ("updatedDefinition", null), ("userErrors", errors.List));
            }
            foreach (var key in new[] { "name", "description" })
            {
                if (Has(input, key))
                {
                    definition[key] = Str(input[key]);
                }
            }
            if (Has(input, "validations"))
            {
                definition["validations"] = Validations(input["validations"]);
            }
            if (Bool(input["pin"]) is { } pin)
            {
                definition["pinnedPosition"] = pin ? definition["pinnedPosition"]?.DeepClone() ?? 1 : null;
            }
            return Payload("MetafieldDefinitionUpdatePayload", ("updatedDefinition", ShopStore.Id(definition)), ("userErrors", errors.List));
        });

        Mutation("metafieldDefinitionDelete", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("MetafieldDefinitionDeleteUserError");
            var id = Str(args["id"]);
            var definition = store.Get(id, "MetafieldDefinition");
            if (definition == null)
            {
                errors.Add("Definition not found", F("id"), "NOT_FOUND");
                return Payload("MetafieldDefinitionDeletePayload", ("deletedDefinitionId", null), ("userErrors", errors.List));
            }
            if (Bool(args["deleteAllAssociatedMetafields"]) == true)
            {
                foreach (var metafield in store.All("Metafield").Where(m => Str(m["ownerType"]) == Str(definition["ownerType"])
                             && Str(m["namespace"]) == Str(definition["namespace"]) && Str(m["key"]) == Str(definition["key"])))
                {
                    store.Remove(ShopStore.Id(metafield));
                }
            }
            store.Remove(id!);
            return Payload("MetafieldDefinitionDeletePayload", ("deletedDefinitionId", id), ("userErrors", errors.List));
        });
    }

    private static JsonArray Validations(JsonNode? input) => new(List(input).Select(v => (JsonNode)new JsonObject
    {
        ["__typename"] = "MetafieldDefinitionValidation", ["name"] = Str(v?["name"]), ["value"] = Str(v?["value"]),
    }).ToArray());

    // ---- translations ----

    private void AddTranslationMutations()
    {
        Mutation("translationsRegister", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("TranslationUserError");
            var resourceId = Str(args["resourceId"]);
            var content = store.TranslatableContent(resourceId ?? "");
            if (content == null)
            {
                errors.Add($"Resource {resourceId} does not exist", F("resourceId"), "RESOURCE_NOT_FOUND");
                return Payload("TranslationsRegisterPayload", ("translations", null), ("userErrors", errors.List));
            }
            var locales = store.Shop["locales"]!.AsArray().Where(l => Bool(l!["primary"]) != true).Select(l => Str(l!["locale"])).ToList();
            var registered = new JsonArray();
            foreach (var (input, i) in List(args["translations"]).Select((t, i) => (Obj(t), i)))
            {
                var locale = Str(input["locale"]);
                var key = Str(input["key"]);
                var marketId = Str(input["marketId"]);
                if (!locales.Contains(locale))
                {
                    errors.Add($"Locale '{locale}' is not an alternate locale of the shop", F("translations", i, "locale"), "INVALID_LOCALE_FOR_SHOP");
                    continue;
                }
                if (content.All(c => c.Key != key))
                {
                    errors.Add($"Key '{key}' is not translatable on this resource", F("translations", i, "key"), "INVALID_KEY_FOR_MODEL");
                    continue;
                }
                var digest = ShopStore.Digest(content.First(c => c.Key == key).Value);
                if (store.Settings.CheckTranslationDigest && !string.Equals(Str(input["translatableContentDigest"]), digest, StringComparison.OrdinalIgnoreCase))
                {
                    errors.Add($"Translatable content digest for key '{key}' does not match the current content", F("translations", i, "translatableContentDigest"), "INVALID_TRANSLATABLE_CONTENT");
                    continue;
                }
                var translation = store.Translations.Select(t => t!.AsObject()).FirstOrDefault(t => Str(t["resourceId"]) == resourceId
                    && Str(t["locale"]) == locale && Str(t["key"]) == key && Str(t["marketId"]) == marketId);
                if (translation == null)
                {
                    translation = new JsonObject { ["resourceId"] = resourceId, ["locale"] = locale, ["key"] = key, ["marketId"] = marketId };
                    store.Translations.Add(translation);
                }
                translation["value"] = Str(input["value"]);
                translation["digest"] = Str(input["translatableContentDigest"]);
                translation["updatedAt"] = store.Now();
                registered.Add(new JsonObject { ["__typename"] = "Translation", ["key"] = key, ["locale"] = locale, ["value"] = Str(input["value"]), ["outdated"] = false });
            }
            return Payload("TranslationsRegisterPayload", ("translations", errors.Any ? null : registered), ("userErrors", errors.List));
        });

        Mutation("translationsRemove", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("TranslationUserError");
            var resourceId = Str(args["resourceId"]);
            if (store.TranslatableContent(resourceId ?? "") == null)
            {
                errors.Add($"Resource {resourceId} does not exist", F("resourceId"), "RESOURCE_NOT_FOUND");
                return Payload("TranslationsRemovePayload", ("translations", null), ("userErrors", errors.List));
            }
            var keys = Strings(args["translationKeys"]);
            var locales = Strings(args["locales"]);
            var markets = Strings(args["marketIds"]);
            var removed = new JsonArray();
            for (var i = store.Translations.Count - 1; i >= 0; i--)
            {
                var t = store.Translations[i]!;
                if (Str(t["resourceId"]) == resourceId && keys.Contains(Str(t["key"])!) && locales.Contains(Str(t["locale"])!)
                    && (markets.Count == 0 ? t["marketId"] == null : markets.Contains(Str(t["marketId"]) ?? "")))
                {
                    removed.Add(new JsonObject { ["__typename"] = "Translation", ["key"] = Str(t["key"]), ["locale"] = Str(t["locale"]), ["value"] = Str(t["value"]), ["outdated"] = false });
                    store.Translations.RemoveAt(i);
                }
            }
            return Payload("TranslationsRemovePayload", ("translations", removed), ("userErrors", errors.List));
        });
    }

    // ---- price lists ----

    private void AddOtherMutations()
    {
        Mutation("priceListFixedPricesUpdate", (ctx, args) =>
        {
            var store = ctx.Store;
            var errors = new Errors("PriceListPriceUserError");
            var priceList = store.Get(Str(args["priceListId"]), "PriceList");
            if (priceList == null)
            {
                errors.Add("Price list does not exist", F("priceListId"), "PRICE_LIST_NOT_FOUND");
                return Payload("PriceListFixedPricesUpdatePayload", ("deletedFixedPriceVariantIds", null), ("priceList", null), ("pricesAdded", new JsonArray()), ("userErrors", errors.List));
            }
            var currency = Str(priceList["currency"]);
            var prices = priceList["_fixedPrices"]!.AsObject();
            var added = new JsonArray();
            foreach (var (input, i) in List(args["pricesToAdd"]).Select((p, i) => (Obj(p), i)))
            {
                var variantId = Str(input["variantId"]);
                if (store.Get(variantId, "ProductVariant") == null)
                {
                    errors.Add($"Variant {variantId} does not exist", F("pricesToAdd", i, "variantId"), "VARIANT_NOT_FOUND");
                    continue;
                }
                var amount = Str(input["price"]?["amount"]);
                var compareAt = Str(input["compareAtPrice"]?["amount"]);
                if (Str(input["price"]?["currencyCode"]) != currency || (input["compareAtPrice"] is JsonObject c && Str(c["currencyCode"]) != currency))
                {
                    errors.Add($"The currency must be the price list currency {currency}", F("pricesToAdd", i, "price", "currencyCode"), "PRICE_LIST_CURRENCY_MISMATCH");
                    continue;
                }
                if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out _))
                {
                    errors.Add($"'{amount}' is not an amount", F("pricesToAdd", i, "price", "amount"), "INVALID");
                    continue;
                }
                prices[variantId!] = new JsonObject { ["amount"] = amount, ["compareAtPrice"] = compareAt };
                added.Add(new JsonObject
                {
                    ["__typename"] = "PriceListPrice",
                    ["variant"] = variantId,
                    ["price"] = new JsonObject { ["__typename"] = "MoneyV2", ["amount"] = amount, ["currencyCode"] = currency },
                    ["compareAtPrice"] = compareAt == null ? null : new JsonObject { ["__typename"] = "MoneyV2", ["amount"] = compareAt, ["currencyCode"] = currency },
                    ["originType"] = "FIXED",
                });
            }
            var deleted = Strings(args["variantIdsToDelete"]).Where(prices.Remove).ToList();
            return Payload("PriceListFixedPricesUpdatePayload", ("deletedFixedPriceVariantIds", Ids(deleted)), ("priceList", ShopStore.Id(priceList)),
                ("pricesAdded", added), ("userErrors", errors.List));
        });
    }
}
