/*
 * Declares one async step that takes only the settings and a cancellation token and returns no
 * value.
 */
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;

namespace Renraro.ShopifyConnector.Services;

public interface IMetafieldDefinitionService
{
    Task UpdateMetafieldDefinitionsAsync(IEcSettings ecSettings, CancellationToken cancellationToken);
}
