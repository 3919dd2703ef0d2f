/*
 * Declares the category step: it takes the settings, the shop publications and a full-sync flag,
 * and returns the categories.
 */
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

public interface ICategoriesService
{
    Task<IEnumerable<EcCategory>> UpdateAndGetCategoriesAsync(
        IEcSettings ecSettings,
        IEnumerable<IGetSalesChannels_Publications_Edges> shopifyPublications,
        bool fullSyncNeeded,
        CancellationToken cancellationToken);
}
