/*
 * The connector's sync worker, run by GenericBackgroundService.
 */
namespace Renraro.ShopifyConnector.Services
{
    public interface IConnectorWorkerService : IBackgroundWorker
    {
    }
}
