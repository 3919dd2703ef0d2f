/*
 * Works out which Shopify sales channels a product is published to or removed from, given the
 * channel names set in the source. Names match case-insensitively. A null name list means no
 * restriction: publish everywhere and unpublish nothing. An empty list publishes nowhere and
 * unpublishes everything.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public static class Publication
{
    public static List<PublicationInput> GetPublicationInputs(string title, IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, List<string> salesChannels, DateTimeOffset? onlineStorePublishDate, List<string> warningMessages)
    {
        List<PublicationInput> result;
        // Null publishes to every channel Shopify reports.
        if (salesChannels == null)
        {
            result = new List<PublicationInput>(shopifySalesChannels.Select(p => new PublicationInput { PublicationId = p.Node.Id }));
        }
        else
        {
            result = new List<PublicationInput>();
            foreach (string salesChannel in salesChannels)
            {
                // An unknown name adds a warning instead of failing, and a name listed twice adds
                // the same publication twice.
                IGetSalesChannels_Publications_Edges shopifySalesChannel = shopifySalesChannels.FirstOrDefault(p => p.Node.Name.Equals(salesChannel, StringComparison.InvariantCultureIgnoreCase));
                if (shopifySalesChannel != null)
                {
                    result.Add(new PublicationInput { PublicationId = shopifySalesChannel.Node.Id });
                }
                else
                {
                    warningMessages.Add($"The sales channel {salesChannel} should be set at the Category {title}, but the sales channel is not found in Shopify");
                }
            }
        }
        setOnlineStorePublishDate(shopifySalesChannels, onlineStorePublishDate, result);

        return result;
    }

    public static List<PublicationInput> GetUnpublicationInputs(IEnumerable<IGetSalesChannels_Publications_Edges> shopifyPublications, List<string> salesChannels, DateTimeOffset? onlineStorePublishDate)
    {
        List<PublicationInput> result;

        if (salesChannels == null)
        {
            result = new List<PublicationInput>();
        }
        else
        {
            result = new List<PublicationInput>();
            foreach (IGetSalesChannels_Publications_Edges shopifyPublication in shopifyPublications)
            {
                // A channel stays published when its name is in the list; every other channel goes
                // into the unpublish list.
                if (!salesChannels.Any(p 
                        => p.Equals(shopifyPublication.Node.Name, StringComparison.InvariantCultureIgnoreCase)))
                    result.Add(new PublicationInput { PublicationId = shopifyPublication.Node.Id });
            }
        }
        // The Online Store date is set only when that channel is being unpublished.
        setOnlineStorePublishDate(shopifyPublications, onlineStorePublishDate, result);

        return result;
    }

    private static void setOnlineStorePublishDate(IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, DateTimeOffset? onlineStorePublishDate, List<PublicationInput> result)
    {
        // The Online Store is found by its name, so its date is set only when Shopify reports a
        // channel named exactly that, ignoring case.
        var onlineStoreId = shopifySalesChannels.FirstOrDefault(p => p.Node.Name.Equals("Online Store", StringComparison.InvariantCultureIgnoreCase))?.Node.Id;
        if (onlineStoreId != null)
        {
            var onlineStorePublication = result.FirstOrDefault(r => r.PublicationId == onlineStoreId);
            // With no date given, the publish date becomes the Unix epoch, 1970-01-01 UTC, a time
            // already past.
            if (onlineStorePublication != null)
                onlineStorePublication.PublishDate = onlineStorePublishDate ?? DateTimeOffset.Parse("1970-01-01T00:00:00Z");
        }
    }
}
