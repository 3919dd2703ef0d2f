/*
 * Two product sync entry points, delta and full, with identical parameters: shop publications,
 * markets, market price lists, shop files loaded beforehand, categories, settings, runtime
 * variables and a cancellation token. Because the signatures match, a caller can switch between
 * them on the sync mode alone. Neither method returns a value.
 */
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

/// <summary>
/// The parameter is spelled shopifyFiels in both methods, and named arguments must use that
/// spelling.
/// </summary>
public interface IProductsService
{
    /// <summary>
    /// Sync only updated Products and most fields like deleting the entity from Shopify if is deleted in Renraro.
    /// </summary>
    Task SyncDeltaProducts(IEnumerable<IGetSalesChannels_Publications_Edges> shopifyPublications,
        IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
        IEnumerable<IGetMarketPriceLists_Catalogs_Edges> shopifyMarketPriceLists, 
        IList<ShopifyFile> shopifyFiels, 
        IEnumerable<EcCategory> categories, 
        IEcSettings ecSettings,
        RuntimeVariables runtimeVariables,
        CancellationToken cancellationToken);
    /// <summary>
    /// Sync all fields and do full sync support Create, Update, Deactivate and Delete of products
    /// </summary>
    Task SyncFullProducts(IEnumerable<IGetSalesChannels_Publications_Edges> shopifyPublications,
        IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
        IEnumerable<IGetMarketPriceLists_Catalogs_Edges> shopifyMarketPriceLists,
        IList<ShopifyFile> shopifyFiels,
        IEnumerable<EcCategory> categories,
        IEcSettings ecSettings,
        RuntimeVariables runtimeVariables,
        CancellationToken cancellationToken);
}
