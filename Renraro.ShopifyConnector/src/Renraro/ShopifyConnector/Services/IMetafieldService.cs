/*
 * Two overloads for writing metafields. The first takes a single owner ID for the whole list, and
 * the second pairs each metafield with its own owner ID.
 */
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

public interface IMetafieldService
{
    Task SetMetafieldsAsync(
        string ownerShopifyGId,
        List<EcMetafield> metafieldsToCreateOrUpdate,
        List<string> errorMessages,
        IEcSettings ecSettings,
        CancellationToken cancellationToken);

    /// <summary>
    /// Each tuple names its own owner, so one call can cover metafields from several owners.
    /// </summary>
    Task SetMetafieldsAsync(
        List<(string OwnerShopifyGId, EcMetafield Metafield)> metafieldsToCreateOrUpdate,
        List<string> errorMessages,
        IEcSettings ecSettings,
        CancellationToken cancellationToken);
}
