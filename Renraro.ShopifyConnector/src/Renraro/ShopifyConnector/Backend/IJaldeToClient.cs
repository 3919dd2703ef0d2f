/*
 * Declares the backend client. It reads the settings, categories, products and sync frequency, and
 * it writes back shop IDs, error messages and modified dates.
 */
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Backend
{
    public interface IJaldeToClient
    {
        Task<IEcSettings> GetSettings();
        Task<IEnumerable<EcCategory>> GetCategories(IEcSettings ecSettings);
        /// <summary>
        /// Products are loaded from categories that were already fetched, so GetCategories runs
        /// before this call.
        /// </summary>
        Task<IEnumerable<EcProduct>> GetProducts(IEnumerable<EcCategory> categories,
            IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, IEcSettings ecSettings);
        Task UpdateShopifyCategoryId(EcCategory ecCategory);
        Task UpdateShopifyProductId(EcProduct ecProduct);
        Task UpdateShopifyVariantId(EcVariant ecVariant);
        /// <summary>
        /// Error messages are keyed by an int id rather than the model object, unlike the ID update
        /// calls.
        /// </summary>
        Task UpdateProductErrorMessage(int id, string message, bool syncMsgAsString);
        Task UpdateCategoryErrorMessage(int id, string message, bool syncMsgAsString);
        Task UpdateShopifyModifiedDate(EcProduct ecProduct);

        Task<IEcSyncFrequency> GetSyncFrequency();
    }
}
