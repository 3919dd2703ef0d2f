/*
 * The single async entry point for the sync work. It takes only a cancellation token.
 */
namespace Renraro.ShopifyConnector.Services
{
    public interface IBackgroundWorker
    {
        /// <summary>
        /// Sync renraro data to shopify
        /// </summary>
        Task DoWork(CancellationToken cancellationToken);
    }
}
