/*
 * Builds objects for the interfaces that the GraphQL query results use, so that price lists
 * assembled in code can take the place of query results. It also holds plain records for files and
 * translations. ShopifyTranslations flattens one or more translatable resources into a single
 * list, with each translation tagged by its resource id.
 */
using System.Diagnostics.Metrics;
using System.Net.Http.Json;
using System.Text.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

public class ProductPriceList : IGetProductPriceList_PriceList
{
    public string Id { get; }
    public CurrencyCode Currency { get; }
    public IGetProductPriceList_PriceList_Prices Prices { get; }

    public ProductPriceList(string id, CurrencyCode currency, IReadOnlyList<IGetProductPriceList_PriceList_Prices_Nodes> nodes)
    {
        Id = id;
        Currency = currency;
        // The nodes list is kept as given, not copied.
        Prices = new ProductPriceListPrices(nodes);
    }
}
public class ProductPriceListPrices : IGetProductPriceList_PriceList_Prices
{
    public IReadOnlyList<IGetProductPriceList_PriceList_Prices_Nodes> Nodes { get; }
    public IGetProductPriceList_PriceList_Prices_PageInfo? PageInfo { get; }
    public ProductPriceListPrices(IReadOnlyList<IGetProductPriceList_PriceList_Prices_Nodes> nodes)
    {
        Nodes = nodes;
        // PageInfo is always null here, so no paging information reaches consumers of this type.
        PageInfo = null!;
    }
}
public class ShopifyFile
{
    public string Id { get; set; }
    public string Filename { get; set; }
    public string Alt { get; set; }
    public Uri Url { get; set; } = null!;
    public ShopifyFile(string id, string filename, string alt)
    {
        Id = id;
        Filename = filename;
        Alt = alt;
    }
    public ShopifyFile(string id, Uri url)
    {
        Id = id;
        Url = url;
        Filename = FilenameFromUrl(url);
        Alt = "";
    }
    /// <summary>
    /// Takes the last path segment and unescapes it, so a URL ending in /files/a%20b.jpg gives "a
    /// b.jpg"; the query string never appears because it is not part of Segments.
    /// </summary>
    public static string FilenameFromUrl(Uri url) => Uri.UnescapeDataString(url.Segments.LastOrDefault() ?? string.Empty);
}
public class ShopifyTranslation
{
    public string ResourceId { get; set; }
    public string Key { get; set; }
    public string Locale { get; set; }
    public string? Value { get; set; }
    public bool Outdated { get; set; }
    /// <summary>
    /// Both constructors copy the same four fields, each from a different query's translation
    /// shape.
    /// </summary>
    public ShopifyTranslation(string resourceId, IGetTranslatableResources_TranslatableResource_Translations translation)
    {
        ResourceId = resourceId;
        Key = translation.Key;
        Locale = translation.Locale;
        Value = translation.Value;
        Outdated = translation.Outdated;
    }
    public ShopifyTranslation(string resourceId, IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations translation)
    {
        ResourceId = resourceId;
        Key = translation.Key;
        Locale = translation.Locale;
        Value = translation.Value;
        Outdated = translation.Outdated;
    }
}
public class ShopifyTranslations : List<ShopifyTranslation>
{
    /// <summary>
    /// A null resource adds nothing; otherwise each of its translations is appended with the
    /// resource's id.
    /// </summary>
    public void AddRangeTranslations(IGetTranslatableResources_TranslatableResource? translatableResource)
    {
        if (translatableResource == null)
        {
            return;
        }
        this.AddRange(translatableResource.Translations.Select(t => new ShopifyTranslation(translatableResource.ResourceId, t)));
    }

    public void AddRangeTranslations(IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes? translatableResource)
    {
        if (translatableResource == null)
        {
            return;
        }
        this.AddRange(translatableResource.Translations.Select(t => new ShopifyTranslation(translatableResource.ResourceId, t)));
    }
}
