/*
 * Hand-built classes that adapt generated GraphQL result shapes into simpler forms. A price list
 * wrapper implements the generated price list interfaces from a node list that has already been
 * gathered. Flat file and translation records sit alongside a list type that turns a translatable
 * resource's translations into records tagged with that resource's id.
 */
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
        // The nodes are presented as a single page of prices, with no paging data.
        Prices = new ProductPriceListPrices(nodes);
    }
}

public class ProductPriceListPrices : IGetProductPriceList_PriceList_Prices
{
    public IReadOnlyList<IGetProductPriceList_PriceList_Prices_Nodes> Nodes { get; }

    public IGetProductPriceList_PriceList_Prices_PageInfo PageInfo { get; }

    public ProductPriceListPrices(IReadOnlyList<IGetProductPriceList_PriceList_Prices_Nodes> nodes)
    {
        Nodes = nodes;
        // PageInfo stays null even though its type is not nullable, so any member access on it
        // throws NullReferenceException.
        PageInfo = null!;
    }
}

public class ShopifyFile
{
    public string Id { get; set; } = null!;

    public Uri Url { get; set; } = null!;

    public ShopifyFile(string id, Uri url)
    {
        Id = id;
        Url = url;
    }
}

public class ShopifyTranslation
{
    public string ResourceId { get; set; } = null!;

    public string Key { get; set; } = null!;

    public string Locale { get; set; } = null!;

    public string Value { get; set; } = null!;

    public bool Outdated { get; set; }

    public ShopifyTranslation(string resourceId, IGetTranslatableResources_TranslatableResource_Translations translation)
    {
        ResourceId = resourceId;
        Key = translation.Key;
        Locale = translation.Locale;
        Value = translation.Value;
        Outdated = translation.Outdated;
    }

    /// <summary>
    /// This copies the same fields as the constructor above, for the translation shape returned by
    /// the lookup by ids.
    /// </summary>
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
    public void AddRangeTranslations(IGetTranslatableResources_TranslatableResource translatableResource)
    {
        // A null resource adds nothing instead of throwing.
        if (translatableResource == null) return;

        // Each translation is tagged with its parent's ResourceId, so entries from many resources
        // can share one list.
        AddRange(translatableResource.Translations.Select(t => new ShopifyTranslation(translatableResource.ResourceId, t)));
    }

    public void AddRangeTranslations(IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes translatableResource)
    {
        if (translatableResource == null) return;

        AddRange(translatableResource.Translations.Select(t => new ShopifyTranslation(translatableResource.ResourceId, t)));
    }
}
