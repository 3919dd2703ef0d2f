// Stand-in for the Renraro backend SOAP service (not available here): holds the product data of the
// data file in memory and answers the Execute methods the connector sends, computed from that data.
// Updates change the held data only (a reset reloads the file). One lock covers every read and write.
using System.Globalization;
using System.Xml.Linq;

namespace JaldeToBackend;

public sealed class BackendStore
{
    /// <summary>Written in the data's text where the stand-in's own address belongs; answered as scheme://host:port.</summary>
    public const string BaseUrlPlaceholder = "{BaseUrl}";

    private readonly object _lock = new();
    private readonly string _dataFile;
    private XDocument _data = null!;

    public BackendStore(string dataFile)
    {
        _dataFile = dataFile;
        Reset();
    }

    /// <summary>Reloads the data file; throws (and keeps the held data) when it is not valid.</summary>
    public void Reset()
    {
        var data = XDocument.Load(_dataFile);
        Validate(data);
        lock (_lock)
        {
            _data = data;
        }
    }

    public string GetData()
    {
        lock (_lock)
        {
            return _data.ToString();
        }
    }

    /// <summary>
    /// Replaces the held data. Only the shape is checked (a RenraroStandIn root with named Channel
    /// elements), so tests can also hand over data the connector should refuse.
    /// </summary>
    public void SetData(string xml)
    {
        var data = XDocument.Parse(xml);
        if (data.Root?.Name != "RenraroStandIn")
        {
            throw new InvalidDataException($"The root element must be RenraroStandIn, not {data.Root?.Name}");
        }
        if (data.Root.Elements("Channel").Any(c => string.IsNullOrEmpty(c.Attribute("name")?.Value)))
        {
            throw new InvalidDataException("Every Channel needs a name attribute");
        }
        lock (_lock)
        {
            _data = data;
        }
    }

    /// <summary>Answers one Execute query with the Response document (results or an in-band Error).</summary>
    public XElement Execute(ExecuteQuery query, string baseUrl)
    {
        // The licence check: never a Channels element, whatever the channel, data or query says.
        if (query.Method.Equals("GetChannels", StringComparison.OrdinalIgnoreCase))
        {
            return new XElement("Response",
                new XElement("Result",
                    new XElement("License",
                        new XAttribute("channel", query.Value("Channel") ?? ""),
                        new XAttribute("ecommercesystem", query.Value("ECommerceSystem") ?? ""),
                        new XAttribute("licensed", "false"))));
        }

        try
        {
            var channelName = query.Value("Channel");
            if (string.IsNullOrEmpty(channelName))
            {
                throw new QueryException("The parameter 'Channel' is missing", "MissingParameter");
            }

            lock (_lock)
            {
                var channel = _data.Root?.Elements("Channel").FirstOrDefault(c => c.Attribute("name")?.Value == channelName)
                    ?? throw new QueryException($"The channel '{channelName}' does not exist", "UnknownChannel");

                XElement content = query.Method switch
                {
                    "GetConfiguration" => Configuration(channel),
                    "GetCategories" => Categories(channel),
                    "GetProducts" => Products(channel, query),
                    "UpdateCategories" => Update(channel, query, categories: true),
                    "UpdateProducts" => Update(channel, query, categories: false),
                    _ => throw new QueryException($"Unknown method '{query.Method}'", "UnknownMethod"),
                };
                var response = new XElement("Response",
                    new XElement("Result",
                        new XElement("Channel", new XAttribute("name", channelName), content.Nodes())));
                response.DescendantNodes().OfType<XComment>().ToList().ForEach(c => c.Remove());
                foreach (var text in response.DescendantNodes().OfType<XText>().Where(t => t.Value.Contains(BaseUrlPlaceholder)).ToList())
                {
                    text.Value = text.Value.Replace(BaseUrlPlaceholder, baseUrl);
                }
                return response;
            }
        }
        catch (QueryException e)
        {
            return Error(e.Message, e.Code);
        }
    }

    public static XElement Error(string message, string code) =>
        new("Response", new XElement("Error", new XElement("Code", code), new XElement("Message", message)));

    /// <summary>Everything but the items: Settings, Languages, Category, Product, Variant, Mappings.</summary>
    private static XElement Configuration(XElement channel) =>
        new("Content", channel.Elements().Where(e => e.Name != "Categories" && e.Name != "Products").Select(e => new XElement(e)));

    private static XElement Categories(XElement channel)
    {
        var categories = new XElement(channel.Element("Categories") ?? new XElement("Categories"));
        DropEmptyFields(categories);
        return new XElement("Content", categories);
    }

    private static XElement Products(XElement channel, ExecuteQuery query)
    {
        var all = channel.Element("Products")?.Elements("Product").ToList() ?? [];
        var index = IntParameter(query, "Index") ?? 0;
        var maxCount = IntParameter(query, "MaxCount") ?? int.MaxValue;
        var page = all.Skip(index).Take(maxCount).Select(p => new XElement(p)).ToList();
        var products = new XElement("Products", page);
        DropEmptyFields(products);
        return new XElement("Content",
            new XElement("TotalCount", new XAttribute("ignoringpaging", all.Count), page.Count),
            products);
    }

    private static int? IntParameter(ExecuteQuery query, string id)
    {
        var text = query.Value(id);
        if (text == null)
        {
            return null;
        }
        if (!int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out var value))
        {
            throw new QueryException($"The parameter '{id}' value '{text}' is not a non-negative integer");
        }
        return value;
    }

    /// <summary>A field with no text and no children is left out, as a backend leaves out features without a value.</summary>
    private static void DropEmptyFields(XElement items)
    {
        items.Descendants("Fields").Elements("Field")
            .Where(f => !f.HasElements && string.IsNullOrEmpty(f.Value))
            .ToList()
            .ForEach(f => f.Remove());
    }

    /// <summary>
    /// Keys are RenraroIds (the value attribute and the Value children of the Keys parameter).
    /// Every Update value is written to the culture-less field of that name on every item found;
    /// "" removes the field. All checks run before anything is written.
    /// </summary>
    private static XElement Update(XElement channel, ExecuteQuery query, bool categories)
    {
        var keys = query.Parameter("Keys") ?? throw new QueryException("The parameter 'Keys' is missing", "MissingParameter");
        if (!string.Equals(keys.FeatureName, "RenraroId", StringComparison.OrdinalIgnoreCase))
        {
            throw new QueryException($"The Keys featurename '{keys.FeatureName}' is not supported, only RenraroId");
        }
        var ids = new List<int>();
        foreach (var text in new[] { keys.Value }.Concat(keys.Values.Select(v => v.Text)).Where(t => t != null))
        {
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var id))
            {
                throw new QueryException($"The key '{text}' is not a RenraroId");
            }
            ids.Add(id);
        }
        if (ids.Count == 0)
        {
            throw new QueryException("The parameter 'Keys' has no key");
        }

        var update = query.Parameter("Update") ?? throw new QueryException("The parameter 'Update' is missing", "MissingParameter");
        if (update.Values.Count == 0 || update.Values.Any(v => string.IsNullOrEmpty(v.FieldName)))
        {
            throw new QueryException("The parameter 'Update' needs Value elements with a fieldname");
        }

        // Items with their mapping section (for the String length rule).
        var items = new List<(XElement Item, string Section)>();
        if (categories)
        {
            items.AddRange(channel.Element("Categories")?.Descendants("Category").Select(c => (c, "Category")) ?? []);
        }
        else
        {
            foreach (var product in channel.Element("Products")?.Elements("Product") ?? [])
            {
                items.Add((product, "Product"));
                items.AddRange(product.Elements("Variants").Elements("Variant").Select(v => (v, "Variant")));
            }
        }
        var found = items.Where(i => int.TryParse(i.Item.Attribute("id")?.Value, out var id) && ids.Contains(id)).ToList();
        if (found.Count == 0)
        {
            throw new QueryException($"No item with RenraroId {string.Join(", ", ids)}", "UnknownKey");
        }

        foreach (var (_, section) in found.DistinctBy(f => f.Section))
        {
            foreach (var value in update.Values)
            {
                if (value.Text.Length > 255 && IsStringMapping(channel, section, value.FieldName!))
                {
                    throw new QueryException($"The value for '{value.FieldName}' is longer than 255 characters (a String field)", "ValueTooLong");
                }
            }
        }

        foreach (var (item, _) in found)
        {
            var fields = item.Element("Fields");
            if (fields == null)
            {
                fields = new XElement("Fields");
                item.AddFirst(fields);
            }
            foreach (var value in update.Values)
            {
                var field = fields.Elements("Field").FirstOrDefault(f =>
                    string.Equals(f.Attribute("name")?.Value, value.FieldName, StringComparison.OrdinalIgnoreCase)
                    && string.IsNullOrEmpty(f.Attribute("culture")?.Value));
                if (value.Text.Length == 0)
                {
                    field?.Remove();
                }
                else if (field == null)
                {
                    fields.Add(new XElement("Field", new XAttribute("name", value.FieldName!), value.Text));
                }
                else
                {
                    field.ReplaceNodes(value.Text);
                }
            }
        }

        return new XElement("Content",
            new XElement("Updated", new XAttribute("count", found.Count),
                found.Select(f => new XElement("Item", new XAttribute("id", f.Item.Attribute("id")!.Value)))));
    }

    /// <summary>The first mapping of the section with To = field name has Type (or Feature/Type) String.</summary>
    private static bool IsStringMapping(XElement channel, string section, string fieldName)
    {
        var mapping = channel.Element(section)?.Element("Mappings")?.Elements("Mapping")
            .FirstOrDefault(m => string.Equals(m.Element("To")?.Value, fieldName, StringComparison.OrdinalIgnoreCase));
        var type = mapping?.Element("Type")?.Value ?? mapping?.Element("Feature")?.Element("Type")?.Value;
        return string.Equals(type, "String", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Checks a data file as the connector needs it, and throws with every problem found: ids
    /// (integers, unique: categories in one space, products and variants in another), named fields,
    /// variant dimensions, the required settings, languages and mappings.
    /// </summary>
    public static void Validate(XDocument data)
    {
        var problems = new List<string>();
        if (data.Root?.Name != "RenraroStandIn")
        {
            throw new InvalidDataException($"The root element must be RenraroStandIn, not {data.Root?.Name}");
        }
        var channels = data.Root.Elements("Channel").ToList();
        if (channels.Count == 0)
        {
            problems.Add("There is no Channel");
        }
        foreach (var channel in channels)
        {
            var name = channel.Attribute("name")?.Value;
            if (string.IsNullOrEmpty(name))
            {
                problems.Add("A Channel has no name");
                continue;
            }
            if (channels.Count(c => c.Attribute("name")?.Value == name) > 1)
            {
                problems.Add($"Channel '{name}' appears twice");
            }
            void Problem(string text) => problems.Add($"Channel '{name}': {text}");

            string? Setting(string settingName) => channel.Elements("Settings").Elements("Setting")
                .LastOrDefault(s => string.Equals(s.Element("Name")?.Value, settingName, StringComparison.OrdinalIgnoreCase))
                ?.Element("Value")?.Value;
            if (!string.Equals(Setting("TimeZone"), "UTC", StringComparison.OrdinalIgnoreCase))
            {
                Problem("the setting TimeZone must be UTC");
            }
            var defaultLanguage = Setting("ShopifyDefaultLanguage");
            if (string.IsNullOrEmpty(defaultLanguage))
            {
                Problem("the setting ShopifyDefaultLanguage is missing");
            }
            else if (!channel.Elements("Languages").Elements("Language").Any(l =>
                         string.Equals(l.Element("RenraroLanguageName")?.Value, defaultLanguage, StringComparison.OrdinalIgnoreCase)
                         && !string.IsNullOrEmpty(l.Element("ECommerceCultureId")?.Value)))
            {
                Problem($"no Language with an ECommerceCultureId is named '{defaultLanguage}' (ShopifyDefaultLanguage)");
            }

            List<XElement> Mappings(string section) => channel.Elements(section).Elements("Mappings").Elements("Mapping").ToList();
            void Require(string section, params string[] targets)
            {
                foreach (var target in targets)
                {
                    if (!Mappings(section).Any(m => string.Equals(m.Element("To")?.Value, target, StringComparison.OrdinalIgnoreCase)))
                    {
                        Problem($"the {section} needs a mapping '{target}'");
                    }
                }
            }
            Require("Product", "SyncID", "SyncDate", "Key");
            if (Mappings("Category").Count > 0)
            {
                Require("Category", "SyncID", "SyncDate", "Key");
            }
            if (Mappings("Variant").Any(m => m.Element("OutputKind")?.Value is "Field" or "Image"))
            {
                Require("Variant", "SyncID", "SyncDate");
            }

            var categoryIds = new HashSet<int>();
            foreach (var category in channel.Elements("Categories").Descendants("Category"))
            {
                CheckId(category, "Category", categoryIds, Problem);
            }
            var itemIds = new HashSet<int>();
            foreach (var product in channel.Elements("Products").Elements("Product"))
            {
                CheckId(product, "Product", itemIds, Problem);
                var dimensions = product.Elements("VariantDimensions").Elements("VariantDimension")
                    .Select(d => d.Element("FeatureName")?.Value).ToHashSet();
                foreach (var variant in product.Elements("Variants").Elements("Variant"))
                {
                    CheckId(variant, "Variant", itemIds, Problem);
                    foreach (var dimension in variant.Elements("VariantInstances").Elements("VariantInstance").Select(i => i.Element("DimensionName")?.Value))
                    {
                        if (!dimensions.Contains(dimension))
                        {
                            Problem($"Variant {variant.Attribute("id")?.Value}: DimensionName '{dimension}' is no FeatureName of its product");
                        }
                    }
                }
            }
            foreach (var field in channel.Elements("Categories").Concat(channel.Elements("Products")).Descendants("Fields").Elements("Field"))
            {
                if (string.IsNullOrEmpty(field.Attribute("name")?.Value))
                {
                    Problem($"a Field without a name in {field.Parent?.Parent?.Name} {field.Parent?.Parent?.Attribute("id")?.Value}");
                }
            }
        }
        if (problems.Count > 0)
        {
            throw new InvalidDataException("The stand-in data is not valid: " + string.Join("; ", problems));
        }
    }

    private static void CheckId(XElement item, string kind, HashSet<int> ids, Action<string> problem)
    {
        var text = item.Attribute("id")?.Value;
        if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var id))
        {
            problem($"{kind} id '{text}' is not an integer");
        }
        else if (!ids.Add(id))
        {
            problem($"{kind} id {id} is used twice");
        }
    }
}
