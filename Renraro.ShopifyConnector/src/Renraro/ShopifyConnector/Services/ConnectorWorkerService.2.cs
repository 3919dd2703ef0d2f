/*
 * Runs an endless polling loop that fetches the sync frequency every ten seconds and lets
 * RuntimeVariables decide whether a full or delta run is due. A due run reads the settings
 * enriched with shop locations and locales, validates API versions, then updates metafield
 * definitions, categories and products in that order. Independent shop reads start early as tasks
 * and are awaited only where their results are first needed. Any error is logged and retried after
 * the same wait.
 */
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Backend.Get;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Renraro.ShopifyConnector.Services
{
    /// <summary>
    /// Each primary constructor parameter is copied into a readonly field, and the instance holds
    /// no other state.
    /// </summary>
    public class ConnectorWorkerService(IJaldeToClient jaldeToClient, IShopifyApiClient shopifyApiClient, ILogger<ConnectorWorkerService> logger, IServiceProvider services) : IConnectorWorkerService, IBackgroundWorker
    {
        private readonly IServiceProvider _services = services;
        private readonly IJaldeToClient _jaldeToClient = jaldeToClient;
        private readonly IShopifyApiClient _shopifyApiClient = shopifyApiClient;
        private readonly ILogger<ConnectorWorkerService> _logger = logger;

        public async Task DoWork(CancellationToken cancellationToken)
        {
            _logger.LogInformation("The Shopify Connector is using Shopify GraphQL API version 2026-07.");
            // Created outside the loop so the schedule and the logging flag carry over from one
            // pass to the next.
            var runtimeVariables = new RuntimeVariables();

            while (true)
            {
                try
                {
                    // Get configured synchronization frequency from Renraro
                    var frequency = await _jaldeToClient.GetSyncFrequency();
                    // The frequency is fetched again on every pass, so a changed schedule is
                    // picked up within one ten-second tick.
                    runtimeVariables.UpdateNextSync(frequency);

                    if (runtimeVariables.NeedUpdate)
                    {
                        _logger.LogInformation($"Starting a new {runtimeVariables.Mode} synchronization.");
                        // Called before any stage runs, so it takes effect even when a later stage
                        // throws.
                        runtimeVariables.UpdateLastSyncDates();

                        // Start multiple asynchronous requests
                        var locationsTask = _shopifyApiClient.GetLocations(cancellationToken);
                        // Both shop reads start before the settings request and overlap with it;
                        // the locales task is awaited as an argument, while the locations task is
                        // passed on as a task.
                        var localizeLanguageTask = _shopifyApiClient.GetLocalizeLanguages(cancellationToken);
                        var ecSettings = await _jaldeToClient.GetSettings();

                        ecSettings.UpdateValuesFromShopify(locationsTask, await localizeLanguageTask);

                        _logger.LogDebug("Validate Apis");
                        await _shopifyApiClient.ValidateVersions();

                        _logger.LogDebug("Get all Publications from Shopify");
                        var allSalesChannelsTask = _shopifyApiClient.GetSalesChannels();
                        var allMarketsTask = _shopifyApiClient.GetMarkets();
                        var allMarketsPriceListTask = _shopifyApiClient.GetMarketPriceLists(cancellationToken);
                        var allFilesTask = _shopifyApiClient.GetFiles();

                        // Resolved from the provider at the start of each run rather than held in
                        // a field.
                        var metafieldDefinitionService = (IMetafieldDefinitionService)_services.GetRequiredService(typeof(IMetafieldDefinitionService));
                        await metafieldDefinitionService.UpdateMetafieldDefinitionsAsync(ecSettings, cancellationToken);

                        var allSalesChannels = await allSalesChannelsTask;

                        var categoriesService = (ICategoriesService)_services.GetRequiredService(typeof(ICategoriesService));
                        // The last argument is true only in full mode.
                        var allCategories = await categoriesService.UpdateAndGetCategoriesAsync(ecSettings, allSalesChannels, runtimeVariables.Mode == SyncMode.Full, cancellationToken);

                        // Start syncing the Product-catalog from Renraro to Shopify
                        var productsService = (IProductsService)_services.GetRequiredService(typeof(IProductsService));
                        // These reads are awaited only here, after the metafield and category
                        // stages, so they overlap with that work.
                        var allMarkets = await allMarketsTask;
                        var allPriceLists = await allMarketsPriceListTask;
                        var allFiles = await allFilesTask;

                        // A mode that is neither Full nor Delta runs no product stage.
                        if (runtimeVariables.Mode == SyncMode.Full)
                        {
                            await productsService.SyncFullProducts(allSalesChannels, allMarkets, allPriceLists, allFiles, allCategories, ecSettings, runtimeVariables, cancellationToken);
                        }
                        else if (runtimeVariables.Mode == SyncMode.Delta)
                        {
                            await productsService.SyncDeltaProducts(allSalesChannels, allMarkets, allPriceLists, allFiles, allCategories, ecSettings, runtimeVariables, cancellationToken);
                        }
                    }
                    else if (!runtimeVariables.StopLoggingNextSynchronizationTime)
                    {
                        // Limits the next-run message to once per idle stretch instead of every
                        // ten seconds.
                        runtimeVariables.StopLoggingNextSynchronizationTime = true;

                        if (runtimeVariables.Mode == SyncMode.Disabled)
                        {
                            // The replacement instance discards the stored schedule and the
                            // logging flag, so the next pass starts from a fresh RuntimeVariables.
                            _logger.LogInformation("The settings DeltaSyncFrequencyInMin and FullSyncFrequencyInMin are both 0 and therefore the synchronization are disabled");
                            // Reset runtime variables so the values are ready for reload.
                            runtimeVariables = new RuntimeVariables();
                        }
                        else if (runtimeVariables.Mode == SyncMode.Full)
                        {
                            // With NextFullSync 90 seconds ahead, N2 prints 1.50 minutes in a
                            // culture that uses a period, and the clock time is shown in the
                            // server's local zone.
                            _logger.LogInformation($"The next full synchronization will start in {(runtimeVariables.NextFullSync - DateTimeOffset.UtcNow).TotalMinutes:N2} minuts at {runtimeVariables.NextFullSync.LocalDateTime}");
                        }
                        else
                        {
                            _logger.LogInformation($"The next delta synchronization will start in {(runtimeVariables.NextDeltaSync - DateTimeOffset.UtcNow).TotalMinutes:N2} minuts at {runtimeVariables.NextDeltaSync.LocalDateTime}");
                        }
                    }

                    // Ten seconds, given in milliseconds; this wait also follows a completed run
                    // before the schedule is checked again.
                    await Task.Delay(10000, cancellationToken);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, ex.Message);
                    // Once cancellation has been requested, this delay throws from inside the
                    // catch block, which ends the loop and leaves DoWork.
                    await Task.Delay(10000, cancellationToken);
                }
            }
        }

    }
}
