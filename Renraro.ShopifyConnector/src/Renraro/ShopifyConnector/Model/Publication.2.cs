/*
 * Works out which Shopify sales channels a category publishes to or is removed from, matching
 * configured channel names against the shop's publications case-insensitively. Both methods end by
 * stamping the Online Store entry, if their result holds it, with a publish date.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public static class Publication
{
    public static List<PublicationInput> GetPublicationInputs(string title, IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, List<string>? salesChannels, DateTimeOffset? onlineStorePublishDate, List<string> warningMessages)
    {
        List<PublicationInput>? result;
        // A null channel list publishes to every Shopify publication; an empty list publishes to
        // none.
        if (salesChannels == null)
        {
            result = new List<PublicationInput>(shopifySalesChannels.Select(p => new PublicationInput() { PublicationId = p.Node.Id }));
        }
        else
        {
            result = new List<PublicationInput>();
            foreach (var salesChannel in salesChannels)
            {
                // Names not found in Shopify become entries in warningMessages and are left out of
                // the result.
                var shopifySalesChannel = shopifySalesChannels.FirstOrDefault(p => p.Node.Name.Equals(salesChannel, StringComparison.InvariantCultureIgnoreCase));
                if (shopifySalesChannel != null) result.Add(new PublicationInput() { PublicationId = shopifySalesChannel.Node.Id });
                else warningMessages.Add($"The sales channel {salesChannel} should be set at the Category {title}, but the sales channel is not found in Shopify");
            }
        }
        setOnlineStorePublishDate(shopifySalesChannels, onlineStorePublishDate, result);
        return result;
    }

    public static List<PublicationInput> GetUnpublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges> shopifyPublications, List<string>? salesChannels, DateTimeOffset? onlineStorePublishDate)
    {
        List<PublicationInput>? result;
        // A null list unpublishes nothing; otherwise each Shopify publication whose name is not
        // listed is returned, e.g. list [Online Store] against Online Store and POS yields only
        // POS.
        if (salesChannels == null)
        {
            result = new List<PublicationInput>();
        }
        else
        {
            result = new List<PublicationInput>();
            foreach (var shopifyPublication in shopifyPublications)
            {
                if (!salesChannels.Any(p => p.Equals(shopifyPublication.Node.Name, StringComparison.InvariantCultureIgnoreCase)))
                {
                    result.Add(new PublicationInput() { PublicationId = shopifyPublication.Node.Id });
                }
            }
        }
        setOnlineStorePublishDate(shopifyPublications, onlineStorePublishDate, result);
        return result;
    }

    private static void setOnlineStorePublishDate(IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, DateTimeOffset? onlineStorePublishDate, List<PublicationInput> result)
    {
        // Found by the fixed name Online Store; when that channel is absent or not in result,
        // result is left as it is.
        var onlineStoreId = shopifySalesChannels.FirstOrDefault(p => p.Node.Name.Equals("Online Store", StringComparison.InvariantCultureIgnoreCase))?.Node.Id;
        if (onlineStoreId != null)
        {
            var onlineStorePublication = result.FirstOrDefault(r => r.PublicationId == onlineStoreId);
            if (onlineStorePublication != null)
            {
                // Without a given date the Unix epoch is used, a moment already past.
                onlineStorePublication.PublishDate = onlineStorePublishDate ?? DateTimeOffset.Parse("1970-01-01T00:00:00Z");
            }
        }
    }
}
