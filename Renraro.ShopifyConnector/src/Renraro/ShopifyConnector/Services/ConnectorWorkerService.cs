/*
 * Runs an endless polling loop that asks the product information client for the sync frequency and
 * lets RuntimeVariables decide whether a full or delta run is due; otherwise it waits ten seconds
 * and asks again. A due run goes through synchronize, which reads the settings enriched with shop
 * locations and locales, then updates metafield definitions, then categories, then products.
 * Independent shop reads start early as tasks and are awaited only where their results are first
 * needed. Each run gets one tracing activity with a child activity per stage, and its count and
 * duration are recorded with mode and outcome tags. Errors from a run are logged in the loop and
 * retried after the same ten-second wait.
 */
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.Model.Extensions;
using Renraro.ShopifyConnector.ShopifyApiClient;
using System.Diagnostics;
using Renraro.ShopifyConnector.Telemetry;
using Microsoft.Extensions.DependencyInjection;
using OpenTelemetry;

namespace Renraro.ShopifyConnector.Services;

/// <summary>
/// Serves as both IConnectorWorkerService and IBackgroundWorker through one instance, whose only
/// state is the injected clients, the logger and the service provider.
/// </summary>
public class ConnectorWorkerService : IConnectorWorkerService, IBackgroundWorker
{
    #region members
    /// <summary>
    /// Used only in synchronize, to resolve the metafield, categories and products services each
    /// time their stage starts.
    /// </summary>
    private readonly IServiceProvider _services;
    private readonly IJaldeToClient _jaldeToClient;
    private readonly IShopifyApiClient _shopifyApiClient;
    private readonly ILogger<ConnectorWorkerService> _logger;
    #endregion members

    public ConnectorWorkerService(
        IJaldeToClient jaldeToClient,
        IShopifyApiClient shopifyApiClient,
        ILogger<ConnectorWorkerService> logger,
        IServiceProvider services)
    {
        _services = services;
        _jaldeToClient = jaldeToClient;
        _shopifyApiClient = shopifyApiClient;
        _logger = logger;
    }

    public async Task DoWork(CancellationToken cancellationToken)
    {
        _logger.LogInformation("The Shopify Connector is using Shopify GraphQL API version 2026-07.");
        // One instance carries the schedule across loop passes, and the loop and synchronize both
        // read and write it, so it has to outlive a single pass.
        RuntimeVariables runtimeVariables = new RuntimeVariables();

        // #LoopInfinite
        while (true)
        {
            try
            {
                // Keep background polling of the sync frequency out of the
                // telemetry - only real synchronization runs are traced.
                IEcSyncFrequency frequency;
                // The scope is disposed before the result is used, so only the GetSyncFrequency
                // call itself runs untraced.
                using (SuppressInstrumentationScope.Begin())
                {
                    frequency = await _jaldeToClient.GetSyncFrequency();
                }
                // The frequency is fetched again on every pass, so a schedule change is picked up
                // on the next ten-second tick.
                runtimeVariables.UpdateNextSync(frequency);
                if (runtimeVariables.NeedUpdate)
                {
                    await synchronize(runtimeVariables, cancellationToken);
                }
                else
                {
                    // This flag limits the next-run message to once per idle stretch instead of
                    // every ten seconds; in this file it is only ever set, apart from the fresh
                    // instance created in the disabled case.
                    if (runtimeVariables.StopLoggingNextSynchronizationTime == false)
                    {
                        runtimeVariables.StopLoggingNextSynchronizationTime = true;
                        if (runtimeVariables.Mode == SyncMode.Disabled)
                        {
                            _logger.LogInformation("The settings DeltaSyncFrequencyInMin and FullSyncFrequencyInMin are both 0 and therefore the synchronization are disabled");
                            // Replacing the instance discards the stored schedule and the logging
                            // flag, so the next pass starts from a fresh RuntimeVariables.
                            runtimeVariables = new RuntimeVariables();
                            // The fresh instance takes the disabled schedule at once, so the next
                            // pass finds nothing changed and the message is not repeated every tick.
                            runtimeVariables.UpdateNextSync(frequency);
                            runtimeVariables.StopLoggingNextSynchronizationTime = true;
                        }
                        else if (runtimeVariables.Mode == SyncMode.Full)
                        {
                            // With NextFullSync 90 seconds ahead, the N2 format prints 1.50
                            // minutes, and the clock time is shown in the server's local zone.
                            _logger.LogInformation($"The next full synchronization will start in {(runtimeVariables.NextFullSync - DateTimeOffset.UtcNow).TotalMinutes.ToString("N2")} minuts at {runtimeVariables.NextFullSync.LocalDateTime}");
                        }
                        else
                        {
                            _logger.LogInformation($"The next delta synchronization will start in {(runtimeVariables.NextDeltaSync - DateTimeOffset.UtcNow).TotalMinutes.ToString("N2")} minuts at {runtimeVariables.NextDeltaSync.LocalDateTime}");
                        }
                    }
                    // Ten seconds between schedule checks, given in milliseconds; after a
                    // completed run the loop checks again at once without this wait.
                    await Task.Delay(10000, cancellationToken);
                }
            }
            catch (RenraroAuthenticationException pae)
            {
                // Authentication failures log only the message, without the stack trace, and wait
                // the same ten seconds before retrying.
                _logger.LogError(pae.Message);
                await Task.Delay(10000, cancellationToken);
            }
            catch (Exception e)
            {
                // Any other error, including one rethrown from synchronize, is logged with its
                // exception and retried after ten seconds.
                _logger.LogError(e, e?.Message);
                await Task.Delay(10000, cancellationToken);
            }
        }
    }

    /// <summary>
    /// Runs one synchronization in the mode held by runtimeVariables; metafield definitions are
    /// written before products, and categories are obtained first because the product sync receives
    /// them.
    /// </summary>
    private async Task synchronize(RuntimeVariables runtimeVariables, CancellationToken cancellationToken)
    {
        // SyncMode.Delta becomes "delta", which gives the activity name "Shopify delta
        // synchronization" and the value used in the span and metric tags.
        var modeName = runtimeVariables.Mode.ToString().ToLowerInvariant();
        using Activity? activity = ConnectorTelemetry.ActivitySource.StartActivity(
            $"Shopify {modeName} synchronization", ActivityKind.Internal);
        activity?.SetTag(ConnectorTelemetry.SyncModeTag, modeName);
        var stopwatch = Stopwatch.StartNew();
        // Stays success unless a catch block overwrites it, and the finally block reports
        // whichever value remains.
        var outcome = "success";

        try
        {
            _logger.LogInformation($"Starting a new {runtimeVariables.Mode} synchronization.");
            // Called before any stage runs, so it takes effect even when a later stage throws.
            runtimeVariables.UpdateLastSyncDates();
            IEcSettings? ecSettings;
            using (Activity? settingsActivity =
                   ConnectorTelemetry.ActivitySource.StartActivity("Read settings", ActivityKind.Internal))
            {
                // Both shop reads start before the settings request and overlap with it; the
                // locales task is awaited once the settings arrive, while the locations task is
                // passed on still unawaited.
                Task<IEnumerable<IGetLocations_Locations_Edges>> locationsTask = _shopifyApiClient.GetLocations(cancellationToken);
                Task<IEnumerable<IGetLocalizeLanguages_ShopLocales>> localizeLanguagesTask = _shopifyApiClient.GetLocalizeLanguages(cancellationToken);

                // Read Settings
                ecSettings = await _jaldeToClient.GetSettings();
                IEnumerable<IGetLocalizeLanguages_ShopLocales> shopifyLocales = await localizeLanguagesTask;
                // Use the data from Shopify to populate the renraro Metadefinitions
                await ecSettings.UpdateValuesFromShopify(locationsTask, shopifyLocales);

                _logger.LogDebug("Validate Apis");
                // ValidateVersions runs inside the settings activity, so its time is counted in
                // that span.
                await _shopifyApiClient.ValidateVersions();
            }

            _logger.LogDebug("Get all Publications from Shopify");
            // Get all publications and to then match against the renraro salesChannels
            Task<List<IGetSalesChannels_Publications_Edges>>? getAllSalesChannels = _shopifyApiClient.GetSalesChannels();
            Task<IEnumerable<IGetMarkets_Publications_Nodes>>? getAllMarkets = _shopifyApiClient.GetMarkets();
            Task<IEnumerable<IGetMarketPriceLists_Catalogs_Edges>>? marketPriceLists = _shopifyApiClient.GetMarketPriceLists(cancellationToken);

            Task<IList<ShopifyApiClient.ShopifyFile>?>? getImagesTask = null;

            // Files are fetched only when a file mapping is configured; otherwise getImagesTask
            // stays null and an empty list goes to the product sync.
            if (ecSettings.HasFileMapping)
            {
                getImagesTask = _shopifyApiClient.GetFiles();
            }

            using (Activity? metafieldsActivity =
                   ConnectorTelemetry.ActivitySource.StartActivity("Synchronize metafield definitions",
                       ActivityKind.Internal))
            {
                IMetafieldDefinitionService metafieldDefinitionManagementService = (IMetafieldDefinitionService)_services.GetRequiredService(typeof(IMetafieldDefinitionService));

                // Updates the metafield definitions before syncing all products to ensure the metafield definitions are updated before the products are synced
                await metafieldDefinitionManagementService.UpdateMetafieldDefinitionsAsync(ecSettings, cancellationToken);
            }

            // Sales channels are awaited here because the category stage needs them.
            var salesChannels = await getAllSalesChannels;

            IEnumerable<EcCategory>? categories;
            using (Activity? categoriesActivity =
                   ConnectorTelemetry.ActivitySource.StartActivity("Synchronize categories", ActivityKind.Internal))
            {
                // The flag passed to UpdateAndGetCategoriesAsync is true only in full mode.
                ICategoriesService categoriesService = (ICategoriesService)_services.GetRequiredService(typeof(ICategoriesService));
                // Get the categories ready in Renraro, create or update in Shopify
                categories = await categoriesService.UpdateAndGetCategoriesAsync(ecSettings, salesChannels, runtimeVariables.Mode == SyncMode.Full, cancellationToken);
            }

            IProductsService? productsService = (IProductsService)_services.GetRequiredService(typeof(IProductsService));

            var markets = await getAllMarkets;
            var publicationData = await marketPriceLists;
            IList<ShopifyApiClient.ShopifyFile>? shopifyFiles = getImagesTask == null ? new List<ShopifyApiClient.ShopifyFile>() : await getImagesTask;

            // A mode that is neither Full nor Delta runs no product stage, and the run still ends
            // with the success outcome.
            if (runtimeVariables.Mode == SyncMode.Full)
            {
                await productsService.SyncFullProducts(
                    salesChannels,
                    markets,
                    publicationData,
                    shopifyFiles,
                    categories,
                    ecSettings,
                    runtimeVariables,
                    cancellationToken);
            }
            else if (runtimeVariables.Mode == SyncMode.Delta)
            {
                await productsService.SyncDeltaProducts(
                    salesChannels,
                    markets,
                    publicationData,
                    shopifyFiles,
                    categories,
                    ecSettings,
                    runtimeVariables,
                    cancellationToken);
            }
            // Release references
            ecSettings = null;

            getAllSalesChannels = null;
            getAllMarkets = null;
            marketPriceLists = null;
            getImagesTask = null;

            salesChannels = null;
            categories = null;
            productsService = null;

            markets = null;
            publicationData = null;
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            // The filter takes only cancellations signalled by this run's token; any other
            // OperationCanceledException falls to the failure branch, and both branches rethrow to
            // DoWork.
            outcome = "cancelled";
            throw;
        }
        catch (Exception e)
        {
            outcome = "failure";
            // Only failures call SetError on the activity, so a cancelled run is told apart by its
            // outcome tag alone.
            ConnectorTelemetry.SetError(activity, e);
            throw;
        }
        finally
        {
            activity?.SetTag(ConnectorTelemetry.SyncOutcomeTag, outcome);
            // The same mode and outcome tags go on both the run counter and the duration in
            // seconds, so each can be split by mode and outcome.
            var tags = new TagList { { ConnectorTelemetry.SyncModeTag, modeName }, { ConnectorTelemetry.SyncOutcomeTag, outcome } };
            ConnectorTelemetry.SyncRuns.Add(1, tags);
            ConnectorTelemetry.SyncDuration.Record(stopwatch.Elapsed.TotalSeconds, tags);
        }
    }
}
