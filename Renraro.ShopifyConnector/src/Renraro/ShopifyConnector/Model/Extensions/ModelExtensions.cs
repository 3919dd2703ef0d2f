/*
 * Namespace imported by ConnectorWorkerService and TranslationsService; it holds no types yet.
 */
namespace Renraro.ShopifyConnector.Model.Extensions
{
}
