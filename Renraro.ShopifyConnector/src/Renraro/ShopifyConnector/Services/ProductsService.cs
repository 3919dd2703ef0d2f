/*
 * Pushes products from the source system into Shopify in phases, driven by SyncFullProducts or
 * SyncDeltaProducts. Both sides are read concurrently and the source list is filtered. Every
 * selected product is then created or updated with bounded parallelism, product reference
 * metafields are written in a second pass once products have Shopify ids, and products found only
 * in Shopify are archived or deleted last. Helpers mostly record failures in each product's and
 * variant's error and warning lists instead of throwing; per product these are logged, written
 * back to the source and turned into a telemetry outcome. The shared shopifyFiles list is guarded
 * by one semaphore, and deferred source write-backs are collected in a per-product task list that
 * is awaited before the product is reported.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.Metrics;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.Telemetry;
using StrawberryShake;

namespace Renraro.ShopifyConnector.Services;

public partial class ProductsService : IProductsService
{
    //see https://shopify.dev/api/admin-graphql/2025-07/objects/Product
    public const int GetChunkLimit = 250;

    //see https://shopify.dev/docs/api/admin-graphql/unstable/mutations/productVariantsBulkCreate
    public const int ChunkLimit = 250;
    public const int UpdateChunkLimit = 10;

    //Name of the HttpClient used to warm up the image cache
    public const string ImageCacheClientName = "RenraroImageCache";

    //Media processing is polled with an exponential backoff starting at MediaStatusMinPollDelay
    //and capped at MediaStatusMaxPollDelay
    public const int MediaStatusMinPollDelay = 250;
    /// <summary>
    /// With these values the delays between media status polls run 250, 500, 1000, 2000 and 4000 ms
    /// and then stay at 5000 ms, because each wait doubles the previous one and Math.Min caps it at
    /// the maximum.
    /// </summary>
    public const int MediaStatusMaxPollDelay = 5000;

    //Telemetry tags and values written for each synchronized product
    public const string ProductCountTag = "renraro.product.count";
    /// <summary>
    /// These operation values tag spans, the processed counter and the duration histogram; create
    /// versus update is decided by whether the product has a ShopifyId when its sync starts, and
    /// reference marks the second pass.
    /// </summary>
    public const string ProductOperationCreate = "create";
    public const string ProductOperationUpdate = "update";
    public const string ProductOperationReference = "reference";
    /// <summary>
    /// Outcome values are chosen in recordProduct: error wins over warning, and success is used
    /// only when neither the product nor any variant recorded a message.
    /// </summary>
    public const string ProductOutcomeSuccess = "success";
    public const string ProductOutcomeWarning = "warning";
    public const string ProductOutcomeError = "error";

    private readonly IJaldeToClient _jaldeToClient;
    private readonly IShopifyApiClient _shopifyApiClient;
    private readonly IMetafieldService _metafieldService;
    private readonly ITranslationsService _translationsService;
    private readonly ILogger<ProductsService> _logger;
    /// <summary>
    /// Upper bound on products handled at once in each parallel pass; the constructor clamps the
    /// configured value to at least 1, so Parallel.ForEachAsync never receives 0.
    /// </summary>
    private readonly int _maxParallelProducts;
    /// <summary>
    /// The shown default is overwritten in the constructor; it bounds concurrent per-variant calls
    /// such as inventory item and stock updates inside one chunk of variants.
    /// </summary>
    private readonly int _maxParallelVariantRequests = 5;
    /// <summary>
    /// How long media status is polled before the media is reported as still processing; configured
    /// in whole seconds with a minimum of 1.
    /// </summary>
    private readonly TimeSpan _mediaProcessingTimeOut;
    /// <summary>
    /// The shown default is overwritten in the constructor from options, also clamped to at least
    /// 1.
    /// </summary>
    private readonly int _mediaChunkLimit = 5;
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly IVideoUploadService _videoUploadService;
    /// <summary>
    /// A single-slot semaphore shared by all parallel product tasks. It serializes lookups and
    /// additions on the shared shopifyFiles list together with the Shopify file calls, so two
    /// products using the same file do not both create it.
    /// </summary>
    private readonly SemaphoreSlim _shopifyFilesLock = new(1, 1);

    public ProductsService(IJaldeToClient jaldeToClient, IShopifyApiClient shopifyApiClient, IMetafieldService metafieldService, ITranslationsService translationsService, IHttpClientFactory httpClientFactory, IVideoUploadService videoUploadService, IOptions<ShopifyApiOptions> shopifyApiOptions, ILogger<ProductsService> logger)
    {
        _jaldeToClient = jaldeToClient;
        _shopifyApiClient = shopifyApiClient;
        _metafieldService = metafieldService;
        _translationsService = translationsService;
        _httpClientFactory = httpClientFactory;
        _videoUploadService = videoUploadService;
        _logger = logger;
        // Each option is clamped to at least 1, e.g. a configured MaxParallelUpdates of 0 or -3
        // gives one product at a time, and a MediaProcessingTimeOut of 0 gives a one second
        // timeout.
        _maxParallelProducts = Math.Max(1, shopifyApiOptions.Value.MaxParallelUpdates);
        _maxParallelVariantRequests = Math.Max(1, shopifyApiOptions.Value.MaxParallelVariantRequests);
        _mediaChunkLimit = Math.Max(1, shopifyApiOptions.Value.MediaChunkLimit);
        _mediaProcessingTimeOut = TimeSpan.FromSeconds(Math.Max(1, shopifyApiOptions.Value.MediaProcessingTimeOut));
    }

    /// <summary>
    /// Full run: every source product is synchronized whether or not it changed, followed by the
    /// reference pass and the cleanup of products that exist only in Shopify.
    /// </summary>
    public async Task SyncFullProducts(
        IEnumerable<IGetSalesChannels_Publications_Edges?>? shopifyPublications,
        IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
        IEnumerable<IGetMarketPriceLists_Catalogs_Edges> shopifyMarketPriceLists,
        IList<ShopifyFile> shopifyFiles,
        IEnumerable<EcCategory> categories,
        IEcSettings ecSettings,
        RuntimeVariables runtimeVariables,
        CancellationToken cancellationToken)
    {
        _logger.LogDebug("Start full synchronization of products");
        Task<IEnumerable<IGetProducts_Products_Edges?>> shopifyProductsTask;
        IEnumerable<EcProduct> ecProducts;
        using (ConnectorTelemetry.ActivitySource.StartActivity("Read products", ActivityKind.Internal))
        {
            // Both reads are started before either is awaited, so the source API and Shopify are
            // queried concurrently.
            var ecProductsTask = _jaldeToClient.GetProducts(categories, shopifyMarkets, ecSettings);
            shopifyProductsTask = _shopifyApiClient.GetProducts(cancellationToken);
            var ecProductsAll = await ecProductsTask;
            var shopifyProductsAll = await shopifyProductsTask;
            // getAllProducts keeps every source product but clears the Shopify ids of those whose
            // product no longer exists in Shopify, so they are created again instead of updated.
            ecProducts = getAllProducts(ecProductsAll, shopifyProductsAll, cancellationToken);
        }

        // The phases must run in this order: references can only point at other products once
        // syncProducts has created them and stored their Shopify ids.
        await syncProducts(ecProducts, shopifyFiles, ecSettings, shopifyPublications, shopifyMarketPriceLists, cancellationToken);
        await syncProductReference(ecProducts, ecProducts, ecSettings, cancellationToken);
        // This is the Shopify snapshot read before any product was created in this run, so
        // products created just now are not part of it.
        await deactivateOrDeleteProductsOnlyInShopify(ecProducts, await shopifyProductsTask, ecSettings, cancellationToken);
    }

    /// <summary>
    /// Delta run: only the source products that getProductsNeedUpdate selects are created or
    /// updated, while the reference pass and the cleanup still work against the full source list.
    /// </summary>
    public async Task SyncDeltaProducts(
        IEnumerable<IGetSalesChannels_Publications_Edges?>? shopifySalesChannels,
        IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
        IEnumerable<IGetMarketPriceLists_Catalogs_Edges> shopifyMarketPriceLists,
        IList<ShopifyFile> shopifyFiles,
        IEnumerable<EcCategory> categories,
        IEcSettings ecSettings,
        RuntimeVariables runtimeVariables,
        CancellationToken cancellationToken)
    {
        _logger.LogDebug("Start delta synchronization of products");
        Task<IEnumerable<IGetProducts_Products_Edges?>> shopifyProductsAll;
        IEnumerable<EcProduct> ecProductsAll, ecProducts;
        using (ConnectorTelemetry.ActivitySource.StartActivity("Read products", ActivityKind.Internal))
        {
            var ecProductsTask = _jaldeToClient.GetProducts(categories, shopifyMarkets, ecSettings);
            shopifyProductsAll = _shopifyApiClient.GetProducts(cancellationToken);
            ecProductsAll = await ecProductsTask;
            var shopifyProductsNeedUpdateAfter = await shopifyProductsAll;
            // For example, a product without a Shopify id, one whose Shopify product is gone and
            // one without a ShopifyModifiedDate are synchronized, while a product found in Shopify
            // with a modified date is skipped.
            ecProducts = getProductsNeedUpdate(ecProductsAll, shopifyProductsNeedUpdateAfter, cancellationToken);
        }
        _logger.LogDebug($"{ecProducts.Count()} products to be synchronized");

        await syncProducts(ecProducts, shopifyFiles, ecSettings, shopifySalesChannels, shopifyMarketPriceLists, cancellationToken);
        // The full list is passed as reference targets, so a changed product can still point at a
        // product that was not synchronized in this run.
        await syncProductReference(ecProducts, ecProductsAll, ecSettings, cancellationToken);
        // Cleanup compares against the full source list; passing only the changed products would
        // make every unchanged product look like it exists only in Shopify.
        await deactivateOrDeleteProductsOnlyInShopify(ecProductsAll, await shopifyProductsAll, ecSettings, cancellationToken);
    }

    /// <summary>
    ///     Synchronizes all ecProducts with shopifyProducts.
    /// </summary>
    /// <param name="ecProducts"></param>
    /// <param name="shopifyFiles"></param>
    /// <param name="ecSettings"></param>
    /// <param name="shopifySalesChannels"></param>
    /// <exception cref="Exception"></exception>
    private async Task syncProducts(
        IEnumerable<EcProduct> ecProducts,
        IList<ShopifyFile> shopifyFiles,
        IEcSettings ecSettings,
        IEnumerable<IGetSalesChannels_Publications_Edges?>? shopifySalesChannels,
        IEnumerable<IGetMarketPriceLists_Catalogs_Edges> marketPriceLists,
        CancellationToken cancellationToken)
    {
        using var activity = ConnectorTelemetry.ActivitySource.StartActivity("Synchronize products");
        try
        {
            // Both callers pass a list built by getAllProducts or getProductsNeedUpdate, so Count
            // here and the later enumeration see the same items.
            var total = ecProducts.Count();
            activity?.SetTag(ProductCountTag, total);
            _logger.LogInformation($"{total} products to be synchronized ({_maxParallelProducts} in parallel)");
            // Shared progress counter; it is incremented with Interlocked because product tasks
            // run concurrently.
            var count = 0;

            //Products are synced with a bounded degree of parallelism
            var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = _maxParallelProducts, CancellationToken = cancellationToken };
            // Each product runs in its own try block, so a failing product records its error and
            // the others continue; only cancellation or failures outside that block reach the
            // outer catch.
            await Parallel.ForEachAsync(ecProducts, parallelOptions, async (ecProduct, ct) =>
            {
                _logger.LogInformation($"Product {Interlocked.Increment(ref count)} out of {total}: {ecProduct.Title}");
                // Decided before the sync, so a product whose id was cleared because it vanished
                // from Shopify is counted as a create.
                var operation = string.IsNullOrEmpty(ecProduct.ShopifyId) ? ProductOperationCreate : ProductOperationUpdate;
                using var productActivity = startProductActivity("Synchronize product", ecProduct, operation);
                var stopwatch = Stopwatch.StartNew();
                //These tasks are part of the WhenAll to wait for all tasks to be completed without waiting for the result
                var tasksToWaitFor = new List<Task>();
                try
                {
                    if (!string.IsNullOrEmpty(ecProduct.ShopifyId))
                    {
                        //If the product has a ShopifyId then the product already exists in Shopify, so the product should be updated
                        await updateFullProduct(ecProduct, shopifyFiles, ecSettings, shopifySalesChannels, tasksToWaitFor, ct);
                    }
                    else
                    {
                        //If the product has no ShopifyId then the product does not exist in Shopify, so the product should be created
                        await createFullProduct(ecProduct, shopifyFiles, ecSettings, shopifySalesChannels, tasksToWaitFor, ct);
                    }

                    // Runs after create or update so variants created in this run already carry
                    // Shopify ids; price list failures are added to the product errors instead of
                    // being thrown.
                    await updatePriceListForMarket(ecProduct, marketPriceLists, ecSettings, ct);


                    //Wait for all tasks to be completed
                    await Task.WhenAll(tasksToWaitFor);

                    // Reached only when every deferred write-back finished; if one of them failed,
                    // WhenAll throws and the product goes through the catch below instead.
                    await logWarningsAndErrors(ecSettings,ecProduct);
                }
                catch (Exception e)
                {
                    ConnectorTelemetry.SetError(productActivity, e);
                    // The failure joins the product's other messages, so logWarningsAndErrors
                    // writes it back to the source system and recordProduct reports the outcome as
                    // error.
                    var message = $"The product {ecProduct.Title} failed with error message: {e.Message}";
                    _logger.LogError(message);
                    ecProduct.ErrorMessages.Add(message);
                    await logWarningsAndErrors(ecSettings, ecProduct);
                }
                finally
                {
                    // Runs on success and on failure alike, so every product is counted and timed
                    // exactly once.
                    recordProduct(productActivity, ecProduct, operation, stopwatch.Elapsed);
                }
            });

        }
        catch (Exception e)
        {
            // Cancellation surfaces as an exception from Parallel.ForEachAsync and is only logged
            // here, not rethrown, so the caller goes on to its next phase.
            ConnectorTelemetry.SetError(activity, e);
            _logger.LogError(e.Message);
        }

        _logger.LogInformation("End synchronizing products");
    }

    /// <summary>
    ///     Synchronizes all ecProductReferences with shopifyProducts for references
    /// </summary>
    /// <param name="ecProducts"></param>
    /// <param name="ecProductReferences"></param>
    /// <param name="ecSettings"></param>
    /// <exception cref="Exception"></exception>
    private async Task syncProductReference(
        IEnumerable<EcProduct> ecProducts,
        IEnumerable<EcProduct> ecProductReferences,
        IEcSettings ecSettings,
        CancellationToken cancellationToken)
    {
        // Without product reference metafields in the settings the whole second pass is skipped;
        // updateMetafields then neither writes reference-type metafields nor protects them from
        // deletion.
        if (!ecSettings.HasProductReferenceMetafields)
        {
            return;
        }

        using var activity = ConnectorTelemetry.ActivitySource.StartActivity("Synchronize product references");
        try
        {
            var total = ecProducts.Count();
            activity?.SetTag(ProductCountTag, total);
            _logger.LogInformation($"{total} products to be synchronized with 'product reference' metafields ({_maxParallelProducts} in parallel)");
            var count = 0;
            var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = _maxParallelProducts, CancellationToken = cancellationToken };
            await Parallel.ForEachAsync(ecProducts, parallelOptions, async (ecProduct, ct) =>
            {
                _logger.LogInformation($"Product reference {Interlocked.Increment(ref count)} out of {total}: {ecProduct.Title}");

                using var productActivity = startProductActivity("Synchronize product reference", ecProduct, ProductOperationReference);
                var stopwatch = Stopwatch.StartNew();
                try
                {
                    // Products without a Shopify id, e.g. ones whose creation failed or was not
                    // allowed by the sync type, are not touched here but still get their messages
                    // written back.
                    if (!string.IsNullOrEmpty(ecProduct.ShopifyGId))
                    {
                        // Reads the product's reference metafields from Shopify, which
                        // updateMetafieldsForProductReference compares with the source to find the
                        // ones to delete.
                        var shopifyProductReferences = await _shopifyApiClient.GetProductReferences(ecProduct.ShopifyGId, ct);
                        await updateMetafieldsForProductReference(ecProduct, ecProductReferences, shopifyProductReferences, ecSettings, ct);
                    }

                    await logWarningsAndErrors(ecSettings, ecProduct);
                }
                catch (Exception e)
                {
                    ConnectorTelemetry.SetError(productActivity, e);
                    var message = $"The product reference {ecProduct.Title} failed with error message: {e.Message}";
                    _logger.LogError(message);
                    ecProduct.ErrorMessages.Add(message);
                    await logWarningsAndErrors(ecSettings, ecProduct);
                }
                finally
                {
                    recordProduct(productActivity, ecProduct, ProductOperationReference, stopwatch.Elapsed);
                }
            });
        }
        catch (Exception e)
        {
            ConnectorTelemetry.SetError(activity, e);
            _logger.LogError(e.Message);
        }

        _logger.LogInformation("End synchronizing product references");
    }

    /// <summary>
    ///     Updates the price list for the specified market.
    /// </summary>
    /// <param name="ecProduct">The ecProduct property.</param>
    /// <param name="marketPriceLists">The updated market priceList.</param>
    /// <param name="ecSettings"></param>
    /// <param name="cancellationToken"></param>
    private async Task updatePriceListForMarket(EcProduct ecProduct, IEnumerable<IGetMarketPriceLists_Catalogs_Edges> marketPriceLists, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        // Each market price list is handled on its own; a failure for one market becomes a product
        // error and the loop goes on with the next.
        foreach (var marketPriceList in marketPriceLists)
        {
            // A catalog without a price list has nothing to update.
            if (marketPriceList.Node.PriceList is null)
                continue;

            // Only markets whose catalog title appears in the settings are synchronized, so price
            // lists of other markets are left unchanged.
            if (ecSettings.MarketPrices.Contains(marketPriceList.Node.Title))
            {
                try
                {
                    var productPriceList = await _shopifyApiClient.GetProductPriceList(marketPriceList.Node.PriceList.Id, ecProduct.ShopifyId, cancellationToken);
                    // When Shopify returns no price list data for this product, the market is
                    // skipped.
                    if (productPriceList == null)
                    {
                        continue;
                    }

                    // Fixed prices are built from each variant's price for this market title; the
                    // comparison is case-sensitive, so "EU" does not match "eu", and variants
                    // without a Shopify id are left out.
                    IEnumerable<PriceListPriceInput> prices = ecProduct.Variants.Where(v => !string.IsNullOrEmpty(v.ShopifyId))
                        .SelectMany(v => v.PricesForMarket.Where(p => p.Market.Equals(marketPriceList.Node.Title, StringComparison.InvariantCulture)).Select(f => f.ToShopifyModel(v.ShopifyGId, productPriceList.Currency)));

                    // Variants in Shopify that have no price for this market are candidates for
                    // having their fixed price removed.
                    var variantsToDelete = ecProduct.Variants
                        .Where(v => !string.IsNullOrEmpty(v.ShopifyId) && !v.PricesForMarket.Any(p => p.Market.Equals(marketPriceList.Node.Title, StringComparison.InvariantCulture)))
                        .Select(v => v.ShopifyGId);
                    // Only candidates that currently have a price in the Shopify price list are
                    // sent for deletion, e.g. variant A with an EU price and variant B without one
                    // but listed in the EU price list give one price for A and one deletion for B.
                    IEnumerable<string> variantsToDelete2 = productPriceList is null ? new List<string>() :
                        variantsToDelete.Where(toDelete => productPriceList.Prices.Nodes.Any(x => x.Variant.Id == toDelete));

                    // New prices and deletions are sent together in one call per market.
                    await _shopifyApiClient.UpdatePriceListFixedPrices(marketPriceList.Node.PriceList.Id, prices.ToList(), variantsToDelete2.ToList(), cancellationToken);
                }
                catch (Exception e)
                {
                    ecProduct.ErrorMessages.Add($"Update of market price list '{marketPriceList.Node.Title}' failed: {e.Message}");
                }
            }
        }
    }

    /// <summary>
    /// Starts a tracing span describing one product (or product reference), tagged with the
    /// Renraro item id, the title and the resolved operation. Returns null when no listener
    /// is attached, matching ActivitySource.StartActivity semantics.
    /// </summary>
    private static Activity? startProductActivity(string name, EcProduct ecProduct, string operation)
    {
        var activity = ConnectorTelemetry.ActivitySource.StartActivity(name);
        activity?.SetTag(ConnectorTelemetry.ProductIdTag, ecProduct.Id);
        activity?.SetTag(ConnectorTelemetry.ProductTitleTag, ecProduct.Title);
        activity?.SetTag(ConnectorTelemetry.ProductOperationTag, operation);
        return activity;
    }

    /// <summary>
    /// Records the outcome of one product sync: per-operation/per-outcome counter, per-operation
    /// duration histogram, and the Shopify id and outcome on the product span. Outcome is 'error' when
    /// an error was recorded on the product or any of its variants, otherwise 'warning' if any
    /// warning was recorded, otherwise 'success'. The span status is only set to error when it is
    /// not already an error.
    /// </summary>
    private static void recordProduct(Activity? activity, EcProduct ecProduct, string operation, TimeSpan elapsed)
    {
        // Product and variant errors are gathered into one list because they are both counted and
        // joined into the span description; warnings only need an existence check.
        var messages = ecProduct.ErrorMessages
            .Concat(ecProduct.Variants.SelectMany(v => v.ErrorMessages))
            .ToList();
        var hasWarnings = ecProduct.WarningMessages.Any() || ecProduct.Variants.Any(v => v.WarningMessages.Any());
        var outcome = messages.Count > 0 ? ProductOutcomeError : (hasWarnings ? ProductOutcomeWarning : ProductOutcomeSuccess);

        if (activity is not null)
        {
            activity.SetTag(ConnectorTelemetry.ShopifyProductIdTag, ecProduct.ShopifyId);
            activity.SetTag(ConnectorTelemetry.ProductOutcomeTag, outcome);
            // A span already marked by ConnectorTelemetry.SetError in the catch keeps that status
            // and description; otherwise all error messages, joined with commas, become the
            // description.
            if (messages.Count > 0 && activity.Status != ActivityStatusCode.Error)
            {
                activity.SetStatus(ActivityStatusCode.Error, string.Join(',', messages));
            }
        }

        // The counter gets one series per operation and outcome pair, e.g. update with warning.
        ConnectorTelemetry.ProductsProcessed.Add(1, new TagList
        {
            { ConnectorTelemetry.ProductOperationTag, operation },
            { ConnectorTelemetry.ProductOutcomeTag, outcome }
        });
        // Duration is recorded in seconds and tagged only with the operation, so all outcomes of
        // one operation share a histogram series.
        ConnectorTelemetry.ProductDuration.Record(elapsed.TotalSeconds, new KeyValuePair<string, object?>(ConnectorTelemetry.ProductOperationTag, operation));
    }

    /// <summary>
    ///     Task to log the warnings and errors to the Renraro webservice and to the logger
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="ecSettings"></param>
    /// <returns>A task</returns>
    private async Task logWarningsAndErrors(IEcSettings ecSettings, EcProduct ecProduct)
    {
        // Builds one text from product errors, each variant's errors, product warnings and each
        // variant's warnings in that order; the parts are appended with no separator, e.g. errors
        // a and b plus warning c give "Errors: a,bWarnings: c".
        var errorsWarnings = "";

        if (ecProduct.ErrorMessages.Any())
        {
            var errorMessage = "Errors: " + string.Join(',', ecProduct.ErrorMessages.Select(e => e));
            _logger.LogError($"Product {ecProduct.Title}: {errorMessage}");
            errorsWarnings += errorMessage;
        }

        foreach (var variant in ecProduct.Variants)
        {
            if (variant.ErrorMessages.Any())
            {
                var errorMessage = "Errors: " + string.Join(',', variant.ErrorMessages.Select(e => e));
                _logger.LogError($"Product {ecProduct.Title}: {errorMessage}");
                errorsWarnings += errorMessage;
            }
        }

        if (ecProduct.WarningMessages.Any())
        {
            var warningMessage = "Warnings: " + string.Join(',', ecProduct.WarningMessages.Select(e => e));
            _logger.LogWarning($"Product {ecProduct.Title}: {warningMessage}");
            errorsWarnings += warningMessage;
        }

        foreach (var variant in ecProduct.Variants)
        {
            if (variant.WarningMessages.Any())
            {
                var warningMessage = "Warnings: " + string.Join(',', variant.WarningMessages.Select(e => e));
                _logger.LogWarning($"Product {ecProduct.Title}: {warningMessage}");
                errorsWarnings += warningMessage;
            }
        }

        // The source field is written on every call: with messages and UpdateProductSyncMsg it
        // receives the text, otherwise it is cleared with an empty string, so messages from an
        // earlier run disappear once a product syncs without any.
        if (!string.IsNullOrEmpty(errorsWarnings) && ecSettings.UpdateProductSyncMsg)
        {
            await _jaldeToClient.UpdateProductErrorMessage(ecProduct.Id, errorsWarnings, ecSettings.ProductSyncMsgAsString);
        }
        else
        {
            await _jaldeToClient.UpdateProductErrorMessage(ecProduct.Id, string.Empty, ecSettings.ProductSyncMsgAsString);
        }
    }

    /// <summary>
    ///     Creates a product with all features: title, status, videos, images, custom fields and variants
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="shopifyFiles"></param>
    /// <param name="ecSettings"></param>
    /// <param name="shopifySalesChannels"></param>
    /// <param name="tasksToWaitFor"> tasks to wait for.</param>
    /// <param name="cancellationToken"></param>
    private async Task createFullProduct(
        EcProduct ecProduct,
        IList<ShopifyFile> shopifyFiles,
        IEcSettings ecSettings,
        IEnumerable<IGetSalesChannels_Publications_Edges?>? shopifySalesChannels,
        List<Task> tasksToWaitFor,
        CancellationToken cancellationToken)
    {
        // Without the Add flag no product is created; the product then keeps no Shopify id and
        // later steps such as the reference pass skip it.
        if (!ecSettings.SyncType.HasFlag(SyncTypeEnum.Add))
        {
            return;
        }

        if (!string.IsNullOrEmpty(ecProduct.ShopifyId))
        {
            _logger.LogWarning($"The Product '{ecProduct.Title}' has a SyncId '{ecProduct.ShopifyGId}', but the Id do not exist i Shopify. The product will be created as a new product");
            ecProduct.ShopifyId = null;
        }

        // Files come first because createFile appends the file metafields to the product and its
        // variants, which updateMetafields and createVariants write later in this method.
        await createFiles(ecProduct, shopifyFiles, ecSettings, cancellationToken);

        // Creating a product with the new media field. Using a status (instead of updating later)
        // so that variants can be created before the the product is listed.
        var createInput = ecProduct.ToShopifyModel(ecSettings, null);

        _logger.LogDebug("Create product: " + JsonConvert.SerializeObject(createInput));

        // The product is created with its media in one call, and the returned id and timestamp are
        // copied onto the source product right away.
        var createProductResult = await _shopifyApiClient.CreateProduct(createInput, cancellationToken);
        var createResponse = createProductResult?.Data?.ProductCreate?.Product;
        ecProduct.ShopifyGId = createResponse?.Id;
        ecProduct.ShopifyModifiedDate = createResponse?.UpdatedAt;
        // Without an id none of the following calls can target the product, so the exception ends
        // this product and the caller records it.
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            throw new Exception($"The created product {ecProduct.Title} has not get an Id");
        }

        // create Sales Channel
        // Awaited before the markets are published, as on update: the sales channels include the
        // market publications, so their unpublish must not overtake the market publish.
        await publishProductSalesChannels(ecProduct, shopifySalesChannels, cancellationToken);

        // Publish markets
        tasksToWaitFor.Add(publishProductMarkets(ecProduct, shopifySalesChannels, cancellationToken));

        // update sync product id custom field
        updateSyncProductId(ecProduct, tasksToWaitFor);

        // update of images
        await updateImages(ecProduct, ecSettings, tasksToWaitFor, cancellationToken);

        //Creation of Variants before the product is live with status active
        //No syncing needed of variants since this product is initially created
        await createVariants(ecProduct.ShopifyGId, ecProduct.Variants, ProductVariantsBulkCreateStrategy.RemoveStandaloneVariant, ecProduct.ErrorMessages, ecSettings, cancellationToken);
        // Published only after createVariants has given every variant a Shopify id, since
        // publishVariantsMarkets throws for a variant without one.
        tasksToWaitFor.Add(publishVariantsMarkets(ecProduct, shopifySalesChannels, cancellationToken));

        // Passing null as the Shopify product means nothing is deleted; all source metafields
        // except product references are only set.
        await updateMetafields(ecProduct, null, ecSettings, cancellationToken);

        // The values Shopify stored at creation are passed so the translation service has the base
        // texts the translations belong to.
        await _translationsService.Translations(ecSettings.ProductFieldMapped,
            ecProduct.ShopifyGId,
            ecProduct.Translations,
            createResponse?.DescriptionHtml,
            createResponse?.Handle,
            createResponse?.ProductType,
            createResponse?.Title,
            createResponse?.Seo.Title,
            createResponse?.Seo.Description,
            cancellationToken);

        // Shopify is read again to get the options created together with the variants, which
        // OptionTranslations needs to translate option names.
        var newShopifyProductResult = await _shopifyApiClient.GetProduct(ecProduct.ShopifyGId, cancellationToken);

        await _translationsService.OptionTranslations(ecProduct.VariantDimensions.ToList(), newShopifyProductResult?.Data?.Product?.Options, ecSettings, cancellationToken);

        //Updates the renraro product id with the shopify time stamp
        updateShopifyModifiedDate(ecProduct, tasksToWaitFor);
    }

    /// <summary>
    ///     Create all files of a product including files from variants
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="shopifyFiles"></param>
    /// <param name="settings"></param>
    /// <param name="cancellationToken"></param>
    private async Task createFiles(EcProduct ecProduct, IList<ShopifyFile> shopifyFiles, IEcSettings settings, CancellationToken cancellationToken)
    {
        // The product's own files are handled first and then each variant's, one after another.
        await createFile(shopifyFiles, ecProduct.Metafields, ecProduct.Files, ecProduct.ErrorMessages, settings, cancellationToken);

        foreach (var variant in ecProduct.Variants)
        {
            await createFile(shopifyFiles, variant.Metafields, variant.Files, variant.ErrorMessages, settings, cancellationToken);
        }
    }

    /// <summary>
    ///     Creates the image files and add the generated metafields to the final metafield list
    /// </summary>
    /// <param name="shopifyFiles">Shopify files</param>
    /// <param name="metafields">final metafield list</param>
    /// <param name="files">List of extracted image files from renraro metafields</param>
    /// <param name="errorMessages">list of error messages</param>
    /// <param name="settings">settings</param>
    /// <param name="cancellationToken"></param>
    private async Task createFile(IList<ShopifyFile> shopifyFiles, List<EcMetafield> metafields, List<EcFile> files, List<string> errorMessages, IEcSettings settings, CancellationToken cancellationToken)
    {
        foreach (var file in files)
        {
            // The lock is taken per file and held across the Shopify calls; continue and
            // exceptions still pass through finally, so it is released on every path.
            await _shopifyFilesLock.WaitAsync(cancellationToken);
            try
            {
                // Matching by filename means a file already uploaded for another product, or
                // earlier in this run, is reused instead of uploaded again.
                var shopifyFile = shopifyFiles.FirstOrDefault(f => file.MatchesShopifyFilename(f.Filename));
                //Files with differnt alt text will have the same filename in Shopify, they will be updated with alt text from each product
                file.ShopifyGId = shopifyFile?.Id;
                if (shopifyFile is not null && !string.IsNullOrEmpty(file.ShopifyGId))
                {
                    // An existing file whose alt text is already correct needs no call.
                    if (!file.AltNeedsUpdate(shopifyFile.Alt))
                    {
                        continue;
                    }
                    var altUpdate = await _shopifyApiClient.UpdateFiles([file.ToShopifyUpdateModel()], cancellationToken);
                    var updateErrors = altUpdate.Data?.FileUpdate?.UserErrors;
                    if (updateErrors is not null && updateErrors.Any())
                    {
                        addErrorMessage(errorMessages,$"The alt text of the file '{file.OriginalFileName}' for '{file.MetafieldKey}' could not be updated in Shopify: {string.Join(',', updateErrors.Select(e => e.Message))}");
                        continue;
                    }

                    // The shared entry gets the new alt text, so a later product with the same alt
                    // text does not update it again.
                    shopifyFile.Alt = file.Alt;
                    continue;
                }

                // Only videos go through the upload service; other files get a null URL here and
                // the create model falls back to the original location.
                var uploadSuccessUrl = file.FileType == FileContentType.Video ? await _videoUploadService.UploadVideo(file.Url, file.FileName, cancellationToken) : null;
                var createdFiles = await _shopifyApiClient.CreateFiles([file.ToShopifyCreateModel(uploadSuccessUrl)], cancellationToken);
                var createErrors = createdFiles.Data?.FileCreate?.UserErrors;
                // User errors are recorded but processing continues, because Shopify may still
                // have returned a created file.
                if (createErrors is not null && createErrors.Any())
                {
                    addErrorMessage(errorMessages, $"The file '{file.OriginalFileName}' for '{file.MetafieldKey}' could not be created in Shopify: {string.Join(',', createErrors.Select(e => e.Message))}");
                }

                var shopifyFileId = createdFiles.Data?.FileCreate?.Files?.FirstOrDefault()?.Id;
                // The new file is added to the shared list so later products find it by name
                // instead of creating a duplicate.
                if (shopifyFileId is not null)
                {
                    file.ShopifyGId = shopifyFileId;
                    shopifyFiles.Add(new ShopifyFile(shopifyFileId, file.FileName, file.Alt));
                }
            }
            catch (Exception e) when (e is not OperationCanceledException)
            {
                // Cancellation is rethrown by the filter; any other failure becomes an error
                // message and the next file is tried.
                addErrorMessage(errorMessages, $"The file '{file.OriginalFileName}' for '{file.MetafieldKey}' could not be created in Shopify: {e.Message}");
            }
            finally
            {
                _shopifyFilesLock.Release();
            }
        }

        //The Metafields for the table and all the images
        metafields.AddRange(EcMetafield.ParseFile(files, settings));
    }

    /// <summary>
    ///     Creates all new variants (if shopify Id is not set). The new bulk variants mutation only allows <see cref="ChunkLimit"/> variants at a time.
    /// </summary>
    /// <param name="productShopifyGId">Id of the Shopify product that includes the variants.</param>
    /// <param name="ecVariants">List of variants.</param>
    /// <param name="createStrategy">0=default. Create the new variants with default. 1=remove standalone variant.</param>
    /// <param name="errorMessages"></param>
    /// <param name="cancellationToken"></param>
    /// <param name="ecSettings">Settings</param>
    private async Task createVariants(string productShopifyGId, IList<EcVariant> ecVariants, ProductVariantsBulkCreateStrategy createStrategy, List<string> errorMessages, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        // Every variant passed here is treated as new, so any leftover Shopify id is cleared
        // before the create call.
        foreach (var variantWithShopifyId in ecVariants.Where(v => !string.IsNullOrEmpty(v.ShopifyGId)))
        {
            _logger.LogWarning($"The Variant '{variantWithShopifyId.InventoryItem?.Sku}/{variantWithShopifyId.Barcode}' has a SyncId '{variantWithShopifyId.ShopifyGId}', but the Id do not exist i Shopify. The variant will be created as a new variant");
            variantWithShopifyId.ShopifyId = null;
        }

        // https://shopify.dev/docs/api/admin-graphql/latest/mutations/productVariantsBulkCreate
        foreach (var ecVariantsChunk in ecVariants.Chunk(ChunkLimit))
        {
            //Calling at the GraphQL API
            var variantsList = ecVariantsChunk.Select(v => v.ToShopifyCreateModel()).ToList();
            // The strategy is RemoveStandaloneVariant for a newly created product and Default when
            // adding to an existing one; chunking keeps each call within ChunkLimit, e.g. 600
            // variants go out as chunks of 250, 250 and 100.
            var productVariantCreateResult = await _shopifyApiClient.CreateProductVariants(productShopifyGId, variantsList, createStrategy, cancellationToken);
            var createdVariants = productVariantCreateResult?.Data?.ProductVariantsBulkCreate?.ProductVariants;
            // A partial result aborts the whole product, e.g. sending 250 and getting 249 back
            // throws, because the pairing below is by position and would otherwise attach ids to
            // the wrong variants.
            if (createdVariants is null || createdVariants.Count != ecVariantsChunk.Count())
            {
                throw new Exception($"The number of variants is {ecVariantsChunk.Count()} but only {createdVariants?.Count} is created.");
            }
            //Shopify keeps the order of the variants, create order is used in the reorder of the variants later

            for (var i = 0; i < createdVariants.Count; i++)
            {
                // Ids are assigned by position, which relies on Shopify returning created variants
                // in request order.
                ecVariantsChunk[i].ShopifyGId = createdVariants[i].Id;
            }

            var variantsPair = ecVariantsChunk.Zip(createdVariants);

            var parallelOptions2 = new ParallelOptions { MaxDegreeOfParallelism = _maxParallelVariantRequests, CancellationToken = cancellationToken };
            // Inventory item updates and source write-backs for the chunk run with at most
            // _maxParallelVariantRequests at once.
            await Parallel.ForEachAsync(variantsPair, parallelOptions2, async (variantPair, ct) =>
            {
                var (ecVariant, createdVariant) = variantPair;
                if (ecVariant.CountryCodeOfOrigin is not null && createdVariant.InventoryItem is not null)
                {
                    await _shopifyApiClient.UpdateInventoryItem(createdVariant.InventoryItem.Id, ecVariant.CountryCodeOfOrigin, ct);
                }

                //update sync data
                await updateProductVariantSyncValues(ecVariant);
            });

            //Update all the custom fields
            await updateVariantsMetafields(ecVariantsChunk, errorMessages, ecSettings, cancellationToken);
        }
    }

    /// <summary>
    ///     Deletes all variants based on the variant ids. It is only possible to delete Shopify variants for products with more than one Shopify variants.
    /// </summary>
    /// <param name="productShopifyGId">Id of the product that has the variants in Shopify</param>
    /// <param name="variantIds">Ids of the variants</param>
    /// <param name="cancellationToken"></param>
    private async Task deleteVariants(string productShopifyGId, IEnumerable<string> variantIds, CancellationToken cancellationToken)
    {
        // Same chunk limit as creation, e.g. 300 ids become two calls of 250 and 50.
        foreach (var toDeleteVariantChunk in variantIds.Chunk(ChunkLimit))
        {
            await _shopifyApiClient.DeleteProductVariantsBulk(productShopifyGId, toDeleteVariantChunk.ToList(), cancellationToken);
        }
    }

    /// <summary>
    ///     Updates all new variants (if a shopify Id is set).
    /// </summary>
    /// <param name="productShopifyGId">Id of the Shopify product that includes the variants.</param>
    /// <param name="ecVariants">List of variants.</param>
    /// <param name="errorMessages"></param>
    /// <param name="cancellationToken"></param>
    /// <param name="ecSettings">Settings</param>
    private async Task updateVariants(string productShopifyGId, IList<EcVariant> ecVariants, List<string> errorMessages, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        // Precondition: every variant must already exist in Shopify; syncVariants passes only
        // variants with a ShopifyId.
        if (ecVariants.Any(v => v.ShopifyGId is null))
        {
            throw new Exception("Error: It is not possible to update a Variant without a ShopifyId");
        }

        // https://shopify.dev/docs/api/admin-graphql/latest/mutations/productVariantsBulkUpdate
        foreach (var ecVariantsChunk in ecVariants.Chunk(ChunkLimit))
        {
            var variantsList = ecVariantsChunk.Select(v => v.ToShopifyUpdateModel(ecSettings)).ToList();
            var productVariantUpdateResult = await _shopifyApiClient.UpdateProductVariants(productShopifyGId, variantsList, cancellationToken);

            var updatedVariants = productVariantUpdateResult.Data?.ProductVariantsBulkUpdate?.ProductVariants;

            // As in createVariants, a count mismatch throws because request and result are paired
            // by index below.
            if (updatedVariants is null || updatedVariants.Count() != ecVariantsChunk.Count())
            {
                throw new Exception($"The number of variants is {ecVariantsChunk.Count()} but only {updatedVariants?.Count} is uodated.");
            }

            var parallelOptions2 = new ParallelOptions { MaxDegreeOfParallelism = _maxParallelVariantRequests, CancellationToken = cancellationToken };
            // An index range lets each task read the request variant and the returned variant at
            // the same position.
            await Parallel.ForEachAsync(Enumerable.Range(0, updatedVariants.Count()), parallelOptions2, async (i, ct) =>
            {
                var ecVariant = ecVariantsChunk[i];
                var updatedVarint = updatedVariants[i];
                if (ecVariant.CountryCodeOfOrigin is not null && updatedVarint.InventoryItem is not null)
                {
                    await _shopifyApiClient.UpdateInventoryItem(updatedVarint.InventoryItem.Id, ecVariant.CountryCodeOfOrigin, cancellationToken);
                }

                // Without an inventory item id no stock can be set, so this variant's quantities
                // are skipped.
                if (updatedVarint.InventoryItem?.Id is null)
                { return; }

                // Each quantity update lists locations; the inventory item id and the expected
                // current quantity are filled in from the variant returned by the bulk update.
                foreach (var updateInventoryQuanty in ecVariant.UpdateInventoryQuantities)
                {
                    foreach (var quantities in updateInventoryQuanty.Quantities)
                    {
                        quantities.InventoryItemId = updatedVarint.InventoryItem.Id;
                        var location = updatedVarint.InventoryItem.InventoryLevels.Nodes.FirstOrDefault(q => q.Location?.Id == quantities.LocationId);
                        // ChangeFromQuantity becomes the 'available' quantity Shopify reported for
                        // that location, or null when the location or that quantity name is
                        // missing.
                        quantities.ChangeFromQuantity = location?.Quantities.FirstOrDefault(q => q.Name.Equals("available", StringComparison.InvariantCultureIgnoreCase)) switch
                        {
                            { } quantity => (int?)quantity.Quantity,
                            _ => null
                        };
                    }

                    try
                    {
                        await _shopifyApiClient.SetInventoryQuantities(updateInventoryQuanty, cancellationToken);
                    }
                    catch (Exception)
                    {
                        // On failure the quantities are read fresh, the expected values are
                        // recomputed per location id and the set is retried, with any failure
                        // stored in the error list instead of being thrown.
                        var freshInventoryQuantities = await _shopifyApiClient.GetInventoryQuantities(updateInventoryQuanty.Quantities[0].InventoryItemId, cancellationToken);
                        foreach (var quantities in updateInventoryQuanty.Quantities)
                        {
                            quantities.ChangeFromQuantity = freshInventoryQuantities?.Data switch
                            {
                                { InventoryItem.InventoryLevels.Nodes: var nodes } => nodes.FirstOrDefault(q => q.Location?.Id == quantities.LocationId) switch
                                {
                                    { } location => location.Quantities.FirstOrDefault(q => q.Name.Equals("available", StringComparison.InvariantCultureIgnoreCase)) switch
                                    {
                                        { } quantity => (int?)quantity.Quantity,
                                        _ => null
                                    },
                                    _ => null
                                },
                                _ => null
                            };
                        }

                        try
                        {
                            await _shopifyApiClient.SetInventoryQuantities(updateInventoryQuanty, cancellationToken);
                            continue;
                        }
                        catch (Exception)
                        {
                        }

                        // When that retry fails, the last attempt finds the location by the update's Name instead of by
                        // id, case-insensitively, and writes the value into the first quantity
                        // only.
                        var location2 = freshInventoryQuantities?.Data switch
                        {
                            { InventoryItem.InventoryLevels.Nodes: var nodes } => nodes.FirstOrDefault(q => q.Location?.Name?.Equals(updateInventoryQuanty.Name, StringComparison.InvariantCultureIgnoreCase) ?? false) switch
                            {
                                { } location => location.Quantities.FirstOrDefault(q => q.Name.Equals("available", StringComparison.InvariantCultureIgnoreCase)) switch
                                {
                                    { } quantity => (int?)quantity.Quantity,
                                    _ => null
                                },
                                _ => null
                            },
                            _ => null
                        };
                        updateInventoryQuanty.Quantities[0].ChangeFromQuantity = location2;
                        try
                        {
                            await _shopifyApiClient.SetInventoryQuantities(updateInventoryQuanty, cancellationToken);
                        }
                        catch (Exception e)
                        {
                            addErrorMessage(errorMessages, e.Message);
                        }
                    }
                }
            });

            // Metafields are handled once per chunk, after all variant tasks of the chunk have
            // finished.
            await updateVariantsMetafields(ecVariantsChunk, errorMessages, ecSettings, cancellationToken);
        }
    }

    /// <summary>
    /// Concurrently add error message to collection
    /// </summary>
    /// <param name="errorMessages">collection of errors</param>
    /// <param name="errorMessage">error message</param>
    private static void addErrorMessage(List<string> errorMessages, string errorMessage)
    {
        // Variant tasks run in parallel and add to the same list, so additions are serialized with
        // a lock on the list itself.
        lock (errorMessages)
        {
            errorMessages.Add(errorMessage);
        }
    }

    /// <summary>
    ///     Reorders variants to the order supplied. Order determines how variants are positioned in the admin and the storefront.
    /// </summary>
    /// <param name="productShopifyGId">Id of the Shopify product that includes the variants.</param>
    /// <param name="ecVariants">List of variants.</param>
    /// <param name="errorMessages"></param>
    /// <param name="cancellationToken"></param>
    private async Task reorderVariants(string productShopifyGId, IList<EcVariant> ecVariants, List<string> errorMessages, CancellationToken cancellationToken)
    {
        if (ecVariants.Any(v => v.ShopifyGId is null))
        {
            throw new Exception("Error: It is not possible to update a Variant without a ShopifyId");
        }

        try
        {
            // Position inputs follow the list order, so the source order becomes the Shopify
            // order; a failure is recorded as a message, not thrown, so a reorder problem does not
            // stop the product.
            var productVariantPositionInputs = ecVariants.Select(v => v.ToShopifyReorderModel()).ToList();
            await _shopifyApiClient.ReorderVariants(productShopifyGId, productVariantPositionInputs, cancellationToken);
        }
        catch (Exception e)
        {
            errorMessages.Add(e.Message);
        }
    }

    /// <summary>
    ///     Synchronizes the renraro product witch is located by item id with the shopify product. Shopify product can be
    ///     manipulated in the given times.
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="shopifyFiles"></param>
    /// <param name="ecSettings"></param>
    /// <param name="shopifySalesChannels"></param>
    private async Task updateFullProduct(
        EcProduct ecProduct,
        IList<ShopifyFile> shopifyFiles,
        IEcSettings ecSettings,
        IEnumerable<IGetSalesChannels_Publications_Edges?>? shopifySalesChannels,
        List<Task> tasksToWaitFor,
        CancellationToken cancellationToken)
    {
        if (!ecSettings.SyncType.HasFlag(SyncTypeEnum.Update))
        {
            return;
        }

        // Precondition checked here because the caller only tests ShopifyId before choosing the
        // update path.
        if (ecProduct.ShopifyGId is null)
        {
            throw new Exception("Error: The ShopifyId is not set at the Renraro Object");
        }

        _logger.LogDebug("Get Images, Videos, Custom fields and Variants");
        // Product and variants are fetched concurrently while files are being created.
        var shopifyProductTask = _shopifyApiClient.GetProduct(ecProduct.ShopifyGId, cancellationToken);
        var shopifyProductVariantsTask = _shopifyApiClient.GetProductVariants(ecProduct.ShopifyGId, cancellationToken);

        //All files from Renraro are syncronized with shopify. Metadata are created in this method
        await createFiles(ecProduct, shopifyFiles, ecSettings, cancellationToken);
        // The translation read starts now and is only awaited when translations are written at the
        // end, so it overlaps all steps in between.
        var existingTranslations = _shopifyApiClient.GetTranslations(ecProduct.ShopifyGId!, ecSettings.LocalizeLanguages, cancellationToken);
        // It is important that updateValueFromShopify after createFiles, otherwise deleted images will stay deleted
        var shopifyProduct = await shopifyProductTask;
        ecProduct.UpdateValuesFromShopify(shopifyProduct, await shopifyProductVariantsTask, _logger);

        // On update, sales channels and markets are only published when mapped in the settings; on
        // create both are always published.
        if (ecSettings.ProductFieldMapped.Contains("SalesChannels"))
        {
            await publishProductSalesChannels(ecProduct, shopifySalesChannels, cancellationToken);
        }

        if (ecSettings.ProductFieldMapped.Contains("Markets"))
        {
            await publishProductMarkets(ecProduct, shopifySalesChannels, cancellationToken);
        }

        // Shopify metafields missing in the source are deleted and the rest are set before options
        // and variants change.
        await updateMetafields(ecProduct, shopifyProduct, ecSettings, cancellationToken);

        // Update options
        var toDeleteOptions = await updateOptions(ecProduct, shopifyProduct.Data?.Product?.Options, cancellationToken);

        // update of images
        await updateImages(ecProduct, ecSettings, tasksToWaitFor, cancellationToken, shopifyProduct);

        //update or create variants
        await syncVariants(ecProduct, await shopifyProductVariantsTask, ecSettings, cancellationToken);

        if (ecSettings.VariantFieldMapped.Contains("Markets"))
        {
            await publishVariantsMarkets(ecProduct, shopifySalesChannels, cancellationToken);
        }

        // Update Product
        var productUpdateResult = await updateProduct(ecSettings, ecProduct, shopifyProduct.Data?.Product, cancellationToken);
        var updateResponse = productUpdateResult?.ProductUpdate?.Product;

        // Null when the update returned no product, in which case updateShopifyModifiedDate adds
        // no write-back.
        ecProduct.ShopifyModifiedDate = updateResponse?.UpdatedAt;

        updateShopifyModifiedDate(ecProduct, tasksToWaitFor);

        //Delete options that No longer are in use
        await deleteOptions(ecProduct, toDeleteOptions, cancellationToken);

        // The values returned by the product update serve as base texts; existing translations are
        // awaited only here.
        await _translationsService.Translations(ecSettings.ProductFieldMapped,
                ecProduct.ShopifyGId,
                ecProduct.Translations,
                updateResponse?.DescriptionHtml,
                updateResponse?.Handle,
                updateResponse?.ProductType,
                updateResponse?.Title,
                updateResponse?.Seo.Title,
                updateResponse?.Seo.Description,
                cancellationToken, await existingTranslations);

        // The product doesn't have the new option names so it is fetched from shopify
        var newShopifyProductResult = await _shopifyApiClient.GetProduct(ecProduct.ShopifyGId, cancellationToken);
        // Option translations use the options read back from Shopify, since options may have been
        // renamed, created or deleted above.
        await _translationsService.OptionTranslations(ecProduct.VariantDimensions.ToList(), newShopifyProductResult?.Data?.Product?.Options, ecSettings, cancellationToken);

        // Deferred write-backs are awaited here and again in syncProducts; awaiting an already
        // finished task returns at once.
        await Task.WhenAll(tasksToWaitFor);
    }

    //publish renraro product to shopify sales channel
    //Only sales channels that are not Unified Markets
    //This could be a bug from Shopify
    //At Unified Markets publicationCreate should be used to create channel first
    private async Task publishProductSalesChannels(EcProduct ecProduct, IEnumerable<IGetSalesChannels_Publications_Edges?>? shopifySalesChannels, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId is null)
        {
            throw new Exception("Error: The ShopifyId is not set at the Renraro Object");
        }

        // Publish and unpublish inputs are both derived from the product and the channel list, and
        // publishing runs before unpublishing.
        await _shopifyApiClient.PublishablePublish(ecProduct.ShopifyGId, ecProduct.GetPublicationInputs(shopifySalesChannels), cancellationToken);
        await _shopifyApiClient.PublishableUnpublish(ecProduct.ShopifyGId, ecProduct.GetUnpublicationInputs(shopifySalesChannels), cancellationToken);
    }

    //Publish to Shopify Markets - Unified Markets
    private async Task publishProductMarkets(EcProduct ecProduct, IEnumerable<IGetSalesChannels_Publications_Edges?>? shopifySalesChannels, CancellationToken cancellationToken)
    {
        // The channel list parameter is not read; the product's own market lists decide what is
        // published and unpublished.
        if (ecProduct.ShopifyGId is null)
        {
            throw new Exception("Error: The ShopifyId is not set at the Renraro Object");
        }

        await _shopifyApiClient.PublishablePublish(ecProduct.ShopifyGId, ecProduct.PublicationMarkets, cancellationToken);
        await _shopifyApiClient.PublishableUnpublish(ecProduct.ShopifyGId, ecProduct.UnPublicationMarkets, cancellationToken);
    }

    //Publish variants to Shopify Markets - Unified Markets
    private async Task publishVariantsMarkets(EcProduct ecProduct, IEnumerable<IGetSalesChannels_Publications_Edges?>? shopifySalesChannels, CancellationToken cancellationToken)
    {
        // Throws at the first variant without a Shopify id, after the variants before it have
        // already been published.
        foreach (var variant in ecProduct.Variants)
        {
            if (variant.ShopifyGId is null)
            {
                throw new Exception("Error: The ShopifyId is not set at the Variant Object");
            }

            await _shopifyApiClient.PublishablePublish(variant.ShopifyGId, variant.PublicationMarkets, cancellationToken);
            await _shopifyApiClient.PublishableUnpublish(variant.ShopifyGId, variant.UnPublicationMarkets, cancellationToken);
        }
    }

    /// <summary>
    /// Create a video with the original URL from Renraro and fallback scenarios needed for Shopify frontends w/o Custom App
    /// </summary>
    /// <param name="ecProduct">The product</param>
    /// <param name="video">The Media</param>
    /// <param name="cancellationToken">The cancellation</param>
    private async Task createVideo(EcProduct ecProduct, EcMedia video, CancellationToken cancellationToken)
    {
        // Without a product id there is nothing to attach the video to, and the method returns
        // without a message.
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            return;
        }

        try
        {
            //if the upload succeeded then the returned URL is used otherwise Shopify is left to download from the original URL
            var uploadSuccessUrl = await _videoUploadService.UploadVideo(video.Url, Model.EcVideoFileType.GetFileName(video.Url), cancellationToken);
            var createdMedia = await _shopifyApiClient.CreateMedia(ecProduct.ShopifyGId, [video.ToShopifyCreateModel(uploadSuccessUrl)], cancellationToken);
            // The id stays null when Shopify returned no media; the following poll then finds
            // nothing for this video.
            video.ShopifyGId = createdMedia.Data?.ProductCreateMedia?.Media?.FirstOrDefault()?.Id;
        }
        catch (Exception e) when (e is not OperationCanceledException)
        {
            // A failure before polling clears the id so no stale media id is kept, and the error
            // is recorded on the product.
            video.ShopifyGId = null;
            ecProduct.ErrorMessages.Add($"The video '{video.Url}' could not be created in Shopify: {e.Message}");
            return;
        }

        //wich can have several status return values and will not be less than 2 sec. Can be around 3-4 sec
        var shopifyVideo = await waitUntilImageIsProcessedInShopify(ecProduct, video, cancellationToken);

        // Adds an error for a Failed status or a warning when the video is still processing after
        // the timeout.
        addImageStatusMessages(ecProduct, video, shopifyVideo);
        // A failed video is removed from the product; a failing delete is only logged as a
        // warning, and the id is cleared either way.
        if (shopifyVideo is not null && shopifyVideo.Status == MediaStatus.Failed && !string.IsNullOrEmpty(video.ShopifyGId))
        {
            try
            {
                await _shopifyApiClient.DeleteMedia(ecProduct.ShopifyGId, [video.ShopifyGId], cancellationToken);
            }
            catch (Exception e) when (e is not OperationCanceledException)
            {
                _logger.LogWarning($"The failed video '{video.Url}' could not be deleted from the product {ecProduct.Title}: {e.Message}");
            }

            video.ShopifyGId = null;
        }
    }

    /// <summary>
    ///     creating, updating and deleting options
    /// </summary>
    private async Task<List<IGetProduct_Product_Options>> updateOptions(EcProduct ecProduct, IReadOnlyList<IGetProduct_Product_Options?>? shopifyOptions, CancellationToken cancellationToken)
    {
        // Without a product id or Shopify options there is nothing to compare, and the empty
        // result means no deletions later.
        if (ecProduct.ShopifyGId is null || shopifyOptions is null)
        {
            return [];
        }

        var noMatchingOptionsToBeUpdated = new List<EcVariantDimension>();
        var updateOptionCandiates = new List<OptionUpdateInput>();
        // Every Shopify option starts as a deletion candidate and leaves that list once a
        // dimension claims it.
        var deleteOptionCandidates = new List<IGetProduct_Product_Options>(shopifyOptions);

        var needUpdate = false;

        foreach (var variantDimension in ecProduct.VariantDimensions)
        {
            // The first pass matches by exact, case-sensitive caption; a matched option only needs
            // an update when its position differs from the dimension's SortOrder.
            var matchingOption = deleteOptionCandidates.FirstOrDefault(o => o.Name.Equals(variantDimension.Caption, StringComparison.Ordinal));
            if (matchingOption is not null)
            {
                deleteOptionCandidates.Remove(matchingOption);
                updateOptionCandiates.Add(variantDimension.ToShopifyUpdateModel(matchingOption.Id));
                if (matchingOption.Position != variantDimension.SortOrder)
                {
                    needUpdate = true;
                }

                continue;
            }

            noMatchingOptionsToBeUpdated.Add(variantDimension);
        }

        var noMatchingOptionsToBeCreated = new List<EcVariantDimension>();

        // The second pass gives each unmatched dimension the next unclaimed Shopify option,
        // renaming it through the update, e.g. options Color(1) and Size(2) with dimensions
        // Colour(1) and Size(2): Size matches, Colour takes Color's id, needUpdate becomes true
        // and both updates are sent.
        foreach (var variantDimension in noMatchingOptionsToBeUpdated)
        {
            var matchingOption = deleteOptionCandidates.FirstOrDefault();
            if (matchingOption is not null)
            {
                deleteOptionCandidates.Remove(matchingOption);
                updateOptionCandiates.Add(variantDimension.ToShopifyUpdateModel(matchingOption.Id));
                needUpdate = true;
            }
            else
            {
                noMatchingOptionsToBeCreated.Add(variantDimension);
            }
        }

        // Dimensions left without any Shopify option are created; the existing options are passed
        // along to the create model.
        var createInput = EcVariantDimension.ToShopifyCreateModel(noMatchingOptionsToBeCreated, shopifyOptions);

        if (createInput.Any())
        {
            var create = await _shopifyApiClient.CreateOptions(ecProduct.ShopifyGId, createInput, cancellationToken);
        }

        // When any option changed, every claimed option is updated, not only the changed ones.
        if (needUpdate)
        {
            foreach (var optionUpdateInput in updateOptionCandiates)
            {
                await _shopifyApiClient.UpdateOptions(ecProduct.ShopifyGId, optionUpdateInput, cancellationToken);
            }
        }

        // Options no dimension claimed are returned and deleted by deleteOptions only after the
        // variants and the product have been updated.
        return deleteOptionCandidates;
    }

    /// <summary>
    /// Removes the given options in one call; an empty list makes no call.
    /// </summary>
    private async Task deleteOptions(EcProduct ecProduct, IReadOnlyList<IGetProduct_Product_Options>? shopifyOptions, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId is null || shopifyOptions is null)
        {
            return;
        }

        if (shopifyOptions.Any())
        {
            await _shopifyApiClient.DeleteOptions(ecProduct.ShopifyGId, shopifyOptions.Select(o => o.Id).ToList(), cancellationToken);
        }
    }

    /// <summary>
    ///     Updating the product image for a video or image. when an error occurs the image is deleted and recreated.
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="image"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    private async Task<IMediaStatus_Product_Media_Edges_Node?> updateImage(EcProduct ecProduct, EcMedia image, CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            return null;
        }

        try
        {
            await _shopifyApiClient.UpdateMedia(ecProduct.ShopifyGId, [image.ToShopifyUpdateModel()], cancellationToken);
            return await waitUntilImageIsProcessedInShopify(ecProduct, image, cancellationToken);
        }
        catch (Exception e) when (e is not OperationCanceledException)
        {
            // A failed video update only adds a warning; videos are not recreated here.
            if (image.IsVideo)
            {
                ecProduct.WarningMessages.Add($"The video '{image.Url}' could not be updated in Shopify: {e.Message}");
                return null;
            }

            //If update fails then it is removed and created again
            _logger.LogDebug("Update Image failed. Retry Delete/Insert image instead");
            // For images the media is deleted and created again, which gives it a new Shopify id.
            return await retryCreateImage(ecProduct, image, cancellationToken);
        }
    }

    /// <summary>
    ///     Deletes the medai and add it again witth new Id
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="newImage"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    private async Task<IMediaStatus_Product_Media_Edges_Node?> retryCreateImage(EcProduct ecProduct, EcMedia newImage, CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            return null;
        }

        // The cache is warmed once before the retry loop, not per attempt.
        await warmUpImageCache([newImage], cancellationToken); // warming up the image cache so shopify can download it from the cache.

        IMediaStatus_Product_Media_Edges_Node? sameImage = null; // the media that is created for new images
        // The loop runs while the media is missing or Failed and count has not passed maxRetry;
        // count starts at 0 and is checked before it is incremented, so at most four rounds run,
        // with count 1 to 4.
        var maxRetry = 3;
        var count = 0;

        while ((sameImage is null || (sameImage is not null && sameImage.Status == MediaStatus.Failed)) && maxRetry >= count)
        {
            count++;
            _logger.LogDebug($"Insert Image failed. Retry Delete/Insert #{count}");

            // added a small delay before sending the image(s) to shopify
            // without this then delete might be to fast for the media nodes to be returned
            await Task.Delay(100, cancellationToken);

            //Delete the old new_image when the update failes.
            if (!string.IsNullOrEmpty(newImage.ShopifyGId))
            {
                // The media id from the previous round, or the original image, is deleted first so
                // a failed attempt leaves no extra media on the product.
                await _shopifyApiClient.DeleteMedia(ecProduct.ShopifyGId, [newImage.ShopifyGId], cancellationToken);
            }

            //Addnew media
            var createdMedia = await _shopifyApiClient.CreateMedia(ecProduct.ShopifyGId, [newImage.ToShopifyCreateModel(null)], cancellationToken);
            newImage.ShopifyGId = createdMedia.Data?.ProductCreateMedia?.Media?.FirstOrDefault()?.Id;
            sameImage = await waitUntilImageIsProcessedInShopify(ecProduct, newImage, cancellationToken);
        }

        // After the last round the result may still be null or Failed; the caller turns it into
        // messages.
        return sameImage;
    }

    /// <summary>
    ///     Waits until the specified image is processed in Shopify.
    /// </summary>
    /// <param name="ecProduct">The ec product.</param>
    /// <param name="image">The image.</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>Status for the video or image</returns>
    private async Task<IMediaStatus_Product_Media_Edges_Node?> waitUntilImageIsProcessedInShopify(EcProduct ecProduct, EcMedia image, CancellationToken cancellationToken)
    {
        // Wraps the batch method; the key is missing only when the product has no id, and then
        // null is returned.
        var images = await waitUntilImagesAreProcessedInShopify(ecProduct, [image], cancellationToken);
        return images.GetValueOrDefault(image);
    }

    /// <summary>
    ///     Waits until the all the images are processed in Shopify.
    /// </summary>
    /// <param name="ecProduct">The ec product.</param>
    /// <param name="images">The images.</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>the result with all image statuses</returns>
    private async Task<Dictionary<EcMedia, IMediaStatus_Product_Media_Edges_Node?>> waitUntilImagesAreProcessedInShopify(
        EcProduct ecProduct,
        IList<EcMedia> images,
        CancellationToken cancellationToken)
    {
        var result = new Dictionary<EcMedia, IMediaStatus_Product_Media_Edges_Node?>();
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            return result;
        }

        var stopwatch = Stopwatch.StartNew();
        var pollDelay = MediaStatusMinPollDelay;
        while (true)
        {
            // Each poll reads the media of the whole product and picks the requested ones by id.
            var shopifyMediaResult = await _shopifyApiClient.GetMediaStatus(ecProduct.ShopifyGId, cancellationToken);

            foreach (var image in images)
            {
                // Media not found, e.g. because its id is null, maps to null, which does not count
                // as processing and so does not keep the loop going.
                result[image] = shopifyMediaResult?.Data?.Product?.Media.Edges.FirstOrDefault(m => m.Node.Id.Equals(image.ShopifyGId))?.Node;
            }

            // Stops when nothing is Processing or Uploaded or once the timeout is reached; the
            // check follows a poll, so with a 10 second timeout polls run near 0, 0.25, 0.75,
            // 1.75, 3.75, 7.75 and 12.75 seconds and the last one ends the loop.
            if (!result.Values.Any(isImageProcessing) || stopwatch.Elapsed >= _mediaProcessingTimeOut)
            {
                break;
            }

            await Task.Delay(pollDelay, cancellationToken);
            pollDelay = Math.Min(pollDelay * 2, MediaStatusMaxPollDelay);
        }

        _logger.LogDebug($"Waited {stopwatch.ElapsedMilliseconds} ms before status {string.Join(',', result.Values.Select(s => s?.Status))}");
        return result;
    }

    /// <summary>
    /// Uploaded and Processing both mean Shopify has not finished; Ready, Failed and a missing
    /// status end the wait.
    /// </summary>
    private static bool isImageProcessing(IMediaStatus_Product_Media_Edges_Node? imageStatus)
        => imageStatus?.Status == MediaStatus.Processing || imageStatus?.Status == MediaStatus.Uploaded;

    private void addImageStatusMessages(EcProduct ecProduct, EcMedia image, IMediaStatus_Product_Media_Edges_Node? imageStatus)
    {
        var mediaType = image.IsVideo ? "video" : "image";
        // A Failed status becomes a product error including the media errors and the serialized
        // media.
        if (imageStatus is not null && imageStatus.Status == MediaStatus.Failed)
        {
            ecProduct.ErrorMessages.Add($"The {mediaType} upload faild with error: {string.Join(',', imageStatus.MediaErrors.Select(e => e.Message))}, {JsonConvert.SerializeObject(image)}");
            return;
        }

        // Media still processing after the timeout only becomes a warning, since Shopify may
        // finish it later.
        if (isImageProcessing(imageStatus))
        {
            ecProduct.WarningMessages.Add($"The {mediaType} is still being processed by Shopify after {_mediaProcessingTimeOut.TotalSeconds:0} seconds. Check the {mediaType} in Shopify, {JsonConvert.SerializeObject(image)}");
        }
    }

    /// <summary>
    /// Requests each image at its original URL before Shopify downloads it, so that the image is
    /// already cached when Shopify fetches it.
    /// A GET is used and the response body is copied to Stream.Null, so the image bytes are read
    /// but not kept in memory.
    /// </summary>
    /// <param name="images">The images or videos to pre-cache</param>
    /// <param name="cancellationToken">Cancellation token</param>
    private async System.Threading.Tasks.Task warmUpImageCache(IEnumerable<EcMedia> images, CancellationToken cancellationToken)
    {
        //A shared pooled client from the factory is used for all requests
        var httpClient = _httpClientFactory.CreateClient(ImageCacheClientName);
        // Only media with a URL are fetched, and all requests run concurrently without a limit.
        await Task.WhenAll(images
            .Where(i => !string.IsNullOrEmpty(i.Url))
            .Select(async image =>
            {
                try
                {
                    // ResponseHeadersRead returns once headers arrive, and the body is streamed
                    // below.
                    using var response = await httpClient.GetAsync(image.Url, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
                    // A non-success status is only logged; the image is still sent to Shopify
                    // afterwards.
                    if (!response.IsSuccessStatusCode)
                    {
                        _logger.LogDebug($"Warm up of the image cache returned HTTP {(int)response.StatusCode} for {image.Url}");
                        return;
                    }

                    await using var content = await response.Content.ReadAsStreamAsync(cancellationToken);
                    await content.CopyToAsync(Stream.Null, cancellationToken);
                }
                catch (Exception e) when (!cancellationToken.IsCancellationRequested)
                {
                    // Failures go only to the debug log unless cancellation was requested, in
                    // which case the exception propagates.
                    _logger.LogDebug($"Warm up of the image cache failed for {image.Url}: {e.Message}");
                }
            }));
    }

    /// <summary>
    ///     Syncronize all variants between Renraro and Shopify and sets ShopifyId on variants that were originally created in
    ///     Renraro
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="shopifyVariants"></param>
    /// <param name="ecSettings"></param>
    /// <param name="cancellationToken"></param>
    private async Task syncVariants(EcProduct ecProduct, IEnumerable<IGetProductVariants_Product_Variants_Nodes?>? shopifyVariants, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId is null)
        {
            throw new Exception("Error: The ShopifyId is not set at the Renraro Object");
        }

        // Shopify variants whose id no source variant carries, compared case-insensitively, are
        // the deletion candidates.
        var variantToDelete = shopifyVariants?.Where(v => !ecProduct.Variants.Any(x => x.ShopifyGId?.Equals(v!.Id, StringComparison.InvariantCultureIgnoreCase) ?? false));
        if (variantToDelete is not null && variantToDelete.Any())
        {
            //An event could make shopify delete the last variant, in this case the last variant is changed instead
            var skipLastVariant = variantToDelete.Count() == shopifyVariants?.Count();
            // Deletion only runs when the product has more than one Shopify variant; with
            // skipLastVariant the first candidate is skipped and kept, e.g. 3 candidates out of 3
            // means the second and third are deleted.
            if (shopifyVariants?.Count() > 1)
            {
                await deleteVariants(ecProduct.ShopifyGId, variantToDelete.Skip(skipLastVariant ? 1 : 0).Select(v => v!.Id), cancellationToken);
            }

            // The kept Shopify variant is given to the first source variant without an id, and
            // that id is written back to the source.
            if (skipLastVariant)
            {
                //One shopify variant is not deleted, assing ShopifyId
                var updateShopifyIdVariant = ecProduct.Variants.FirstOrDefault(v => v.ShopifyId is null);
                if (updateShopifyIdVariant is not null)
                {
                    updateShopifyIdVariant.ShopifyGId = variantToDelete.First()!.Id;
                    await updateProductVariantSyncValues(updateShopifyIdVariant);
                }
            }
        }

        //update variants with shopify Id
        var variantsToUpdate = ecProduct.Variants.Where(v => v.ShopifyId is not null).ToList();
        // Only variants with a ShopifyId are updated; the remaining ones are created in the next
        // step.
        await updateVariants(ecProduct.ShopifyGId, variantsToUpdate, ecProduct.ErrorMessages, ecSettings, cancellationToken);

        //create variants wiithout shopify Id
        var variantsToCreate = ecProduct.Variants.Where(v => v.ShopifyId is null).ToList();
        await createVariants(ecProduct.ShopifyGId, variantsToCreate, ProductVariantsBulkCreateStrategy.Default, ecProduct.ErrorMessages, ecSettings, cancellationToken);

        //Reorder all variants based on the sorting in Renraro
        var allVariants = new List<EcVariant>();
        allVariants.AddRange(ecProduct.Variants.Where(v => v.ShopifyId is not null));
        // Reorders the variants that have a ShopifyId at this point, in source order.
        await reorderVariants(ecProduct.ShopifyGId, allVariants, ecProduct.ErrorMessages, cancellationToken);
    }

    /// <summary>
    ///     Updates the metafields on the product and deletes metafields that are not in Renraro
    /// </summary>
    private async Task updateMetafields(EcProduct ecProduct, IOperationResult<IGetProductResult?>? shopifyProduct, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId is null)
        {
            throw new Exception("Error: The ShopifyId is not set at the Renraro Object");
        }

        // Update metafields
        // delete metafields that is not in use any more, so if a Renraro metafield is deleted then the corresponding metafield is deleted in Shopify
        var shopifyMetafieldsToDelete = ecSettings.HasProductReferenceMetafields
            ? shopifyProduct?.Data?.Product?.Metafields.Nodes.Where(m => m.Type != "product_reference" && m.Type != "list.product_reference")
            : shopifyProduct?.Data?.Product?.Metafields.Nodes;
        // A Shopify metafield is deleted when no source metafield has the same namespace and key,
        // compared case-insensitively; the VideoSourceUrls metafield is always kept, and
        // reference-type metafields are left to the reference pass when it is configured.
        var metafieldsToDelete = shopifyMetafieldsToDelete?.Where(m => !isVideoSourceUrlsMetafield(m) && !ecProduct.Metafields.Any(x => x.Namespace.Equals(m.Namespace, StringComparison.InvariantCultureIgnoreCase) && x.Key.Equals(m.Key, StringComparison.InvariantCultureIgnoreCase)));
        // On create shopifyProduct is null, so nothing is deleted.
        if (metafieldsToDelete is not null && metafieldsToDelete.Any())
        {
            List<MetafieldIdentifierInput> toBeDeleted = new();
            foreach (var metafield in metafieldsToDelete)
            {
                toBeDeleted.Add(new MetafieldIdentifierInput()
                {
                    OwnerId = ecProduct.ShopifyGId,
                    Key = metafield.Key,
                    Namespace = metafield.Namespace
                });
            }

            await _shopifyApiClient.DeleteMetafields(toBeDeleted, cancellationToken);
        }

        // Reference-type metafields are never written here; they are left to
        // updateMetafieldsForProductReference in the reference pass.
        await _metafieldService.SetMetafieldsAsync(ecProduct.ShopifyGId, ecProduct.Metafields.Where(m => !m.IsProductReferenceType).ToList(), ecProduct.ErrorMessages, ecSettings, cancellationToken);
    }

    /// <summary>
    /// Returns true if the metafield should not be considered for deletion.
    /// This is special case since this metafield is only used internally by shopify for live tile products
    /// </summary>
    /// <param name="metafield">Shopify metafield</param>
    /// <returns> true if the metafield should not be considered for deletion</returns>
    private static bool isVideoSourceUrlsMetafield(IGetProduct_Product_Metafields_Nodes metafield) => metafield.Namespace.Equals(EcMetafieldDefinition.AppDataNamespace, StringComparison.InvariantCultureIgnoreCase)
               && metafield.Key.Equals(EcMetafieldDefinition.VideoSourceUrls, StringComparison.InvariantCultureIgnoreCase);

    /// <summary>
    ///     Updates the metafields on the product and deletes metafields that are not in Renraro
    /// </summary>
    private async Task updateMetafieldsForProductReference(EcProduct ecProduct, IEnumerable<EcProduct> ecProductReferences, IOperationResult<IGetProductReferencesResult?>? shopifyProduct, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        //Reads the product reference metafields and converts the value to shopify ids, this is done as a second step to be able to read all product to product relations
        if (ecProduct.ShopifyGId is null)
        {
            throw new Exception("Error: The ShopifyId is not set at the Renraro Object");
        }

        var metafieldsWithProductReference = ecProduct.Metafields.Where(m => m.IsProductReferenceType);

        // Each reference metafield is resolved against the full product list and receives the
        // product's warning list.
        foreach (var metafields in metafieldsWithProductReference)
        {
            metafields.UpdatedProductReferences(ecProductReferences, ecProduct.WarningMessages);
        }

        // Update metafields
        // delete metafields that is not in use any more, so if a Renraro metafield is deleted then the corresponding metafield is deleted in Shopify
        var shopifyMetafieldsToDelete = shopifyProduct?.Data?.Product?.Metafields.Nodes.Where(m => m.Type == "product_reference" || m.Type == "list.product_reference");
        // Only reference-type Shopify metafields with no source counterpart, matched by namespace
        // and key case-insensitively, are deleted, so ordinary metafields are untouched in this
        // pass.
        var metafieldsToDelete = shopifyMetafieldsToDelete?.Where(m => !metafieldsWithProductReference.Any(x => x.Namespace.Equals(m.Namespace, StringComparison.InvariantCultureIgnoreCase) && x.Key.Equals(m.Key, StringComparison.InvariantCultureIgnoreCase)));
        if (metafieldsToDelete is not null && metafieldsToDelete.Any())
        {
            var toBeDeleted = new List<MetafieldIdentifierInput>();
            foreach (var metafield in metafieldsToDelete)
            {
                toBeDeleted.Add(new MetafieldIdentifierInput()
                {
                    OwnerId = ecProduct.ShopifyGId,
                    Key = metafield.Key,
                    Namespace = metafield.Namespace
                });
            }

            await _shopifyApiClient.DeleteMetafields(toBeDeleted, cancellationToken);
        }

        //All product metafields are updated
        await _metafieldService.SetMetafieldsAsync(ecProduct.ShopifyGId, metafieldsWithProductReference.ToList(),
            ecProduct.ErrorMessages,
            ecSettings,
            cancellationToken);
    }

    /// <summary>
    ///     Updates the metafields on the Variant and deletes metafields that are not in Renraro
    /// </summary>
    /// <param name="variants">Variants to be updated with metafields.</param>
    /// <param name="errorMessages"></param>
    /// <param name="ecSettings"></param>
    /// <param name="cancellationToken"></param>
    private async Task updateVariantsMetafields(IEnumerable<EcVariant> variants, List<string> errorMessages, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        // Deletions and writes are collected over all variants so they go out in batches instead
        // of per variant.
        var metafieldsToDelete = new List<MetafieldIdentifierInput>();
        var toBeSet = new List<(string, EcMetafield)>();

        foreach (var variant in variants)
        {
            // Precondition: every variant must have a Shopify id, since both deletion and writing
            // use it as the owner.
            if (variant.ShopifyGId is null)
            {
                throw new Exception("Error: The ShopifyId is not set at the Renraro Variant Object");
            }

            //Set metafields to delete based on the ones in Shopify not in Renraro
            var shopifyMetafieldsToDelete = variant.ShopifyVariant?.Metafields.Nodes
                .Where(m => !variant.Metafields.Any(x => x.Namespace.Equals(m.Namespace, StringComparison.InvariantCultureIgnoreCase) && x.Key.Equals(m.Key, StringComparison.InvariantCultureIgnoreCase)));
            // When no Shopify variant data is attached, nothing is deleted for that variant.
            if (shopifyMetafieldsToDelete is not null)
            {
                foreach (var removeMetafield in shopifyMetafieldsToDelete)
                {
                    metafieldsToDelete.Add(new MetafieldIdentifierInput()
                    {
                        OwnerId = variant.ShopifyGId,
                        Key = removeMetafield.Key,
                        Namespace = removeMetafield.Namespace
                    });
                }
            }

            // Set meatfields to be created or updated
            toBeSet.AddRange(variant.Metafields.Select(m => (variant.ShopifyGId, m)));
        }

        //Delete metafields at 250 metafields at the time (max limit in Shopify call)
        foreach (var metafieldsToDeleteChunk in metafieldsToDelete.Chunk(ChunkLimit))
        {
            // Deleted in chunks of ChunkLimit, e.g. 600 deletions become calls of 250, 250 and
            // 100.
            await _shopifyApiClient.DeleteMetafields(metafieldsToDeleteChunk.ToList(), cancellationToken);
        }

        //Create or update metafields, set metafields has optimized calculations based on json
        await _metafieldService.SetMetafieldsAsync(toBeSet, errorMessages, ecSettings, cancellationToken);
    }

    private async Task<IUpdateProductResult?> updateProduct(IEcSettings ecSettings,
        EcProduct ecProduct, IGetProduct_Product? shopifyProduct,
        CancellationToken cancellationToken)
    {
        //Updating products with new mediaInput format used by Shopify.
        var productUpdate = ecProduct.ToShopifyModel(ecSettings, shopifyProduct);
        _logger.LogDebug("Update product id " + ecProduct.ShopifyId + ": " + JsonConvert.SerializeObject(productUpdate));

        var productUpdateResult = await _shopifyApiClient.UpdateProduct(productUpdate, cancellationToken);
        // May be null; the caller then keeps no modified date and skips that write-back.
        return productUpdateResult.Data;
    }

    /// <summary>
    ///     Only adds the task to the wait for list synchronously
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="tasksToWaitFor"></param>
    private void updateSyncProductId(EcProduct ecProduct, List<Task> tasksToWaitFor)
    {
        // The write-back is only started here; its failure surfaces at the caller's WhenAll.
        if (!string.IsNullOrEmpty(ecProduct.ShopifyId))
        {
            tasksToWaitFor.Add(_jaldeToClient.UpdateShopifyProductId(ecProduct));
        }
    }

    /// <summary>
    ///     Only adds the task to the wait for list synchronously, to show the date in Renraro of the latest change of the
    ///     Product in Shopify.
    /// </summary>
    /// <param name="ecProduct"></param>
    /// <param name="tasksToWaitFor"></param>
    private void updateShopifyModifiedDate(EcProduct ecProduct, List<Task> tasksToWaitFor)
    {
        // Without a timestamp from Shopify there is nothing to write back.
        if (ecProduct.ShopifyModifiedDate.HasValue)
        {
            tasksToWaitFor.Add(_jaldeToClient.UpdateShopifyModifiedDate(ecProduct));
        }
    }

    /// <summary>
    ///     Updates tyhe Shopify Id custom field of the Variant.
    /// </summary>
    private async Task updateProductVariantSyncValues(EcVariant ecVariant)
    {
        // Both the source variant id and a Shopify id must be present to write the id back.
        if (ecVariant.Id.HasValue && !string.IsNullOrEmpty(ecVariant.ShopifyId))
        {
            await _jaldeToClient.UpdateShopifyVariantId(ecVariant);
        }
    }

    /// <summary>
    ///     Deactivates or deletes all products that only available in Shopify according to the sync type.
    /// </summary>
    /// <param name="ecProducts">all products from Renraro to compare with</param>
    /// <param name="shopifyProducts">shopify only product to change state depending on sync state</param>
    /// <param name="ecSettings">settings with sync type</param>
    /// <param name="cancellationToken">token to cancel process</param>
    /// <exception cref="OperationCanceledException">Cancellation occoured</exception>
    private async Task deactivateOrDeleteProductsOnlyInShopify(IEnumerable<EcProduct> ecProducts, IEnumerable<IGetProducts_Products_Edges?>? shopifyProducts, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        using var activity = ConnectorTelemetry.ActivitySource.StartActivity("Archive or delete products only in Shopify");
        var shopifyOnlyProducts = new List<IGetProducts_Products_Edges>();
        // Shopify-only products are those whose id matches, case-insensitively, no source product
        // that has a ShopifyId.
        shopifyOnlyProducts.AddRange(shopifyProducts!.Where(s => !ecProducts.Where(ec => !string.IsNullOrEmpty(ec.ShopifyId)).Any(ec => ec.ShopifyGId?.Equals(s!.Node.Id, StringComparison.InvariantCultureIgnoreCase) ?? false))!);

        // Deactivate takes precedence: when set, products are archived and the method returns, so
        // Delete is never applied in the same run.
        if (ecSettings.SyncType.HasFlag(SyncTypeEnum.Deactivate))
        {
            // Only active products are archived, so products already archived or in draft are not
            // changed.
            var products = shopifyOnlyProducts.Where(s => s!.Node.Status == ProductStatus.Active) ?? new List<IGetProducts_Products_Edges>();
            _logger.LogInformation($"{products.Count()} products to be archived");
            foreach (var product in products)
            {
                // With DeactivateOnlyRenraro set, only products that isProductCreatedByRenraro
                // recognises by their metafield are archived; other products stay active.
                if (!ecSettings.SyncType.HasFlag(SyncTypeEnum.DeactivateOnlyRenraro) || isProductCreatedByRenraro(product!))
                {
                    _logger.LogDebug("Archive product ids: " + JsonConvert.SerializeObject(product));
                    await _shopifyApiClient.ProductChangeStatus(product!.Node.Id, ProductStatus.Archived, cancellationToken);
                }
            }

            _logger.LogInformation("End archiving products");
            return;
        }

        if (ecSettings.SyncType.HasFlag(SyncTypeEnum.Delete))
        {
            _logger.LogInformation($"{shopifyOnlyProducts.Count()} products to be deleted");
            // Deletion applies to Shopify-only products of any status.
            foreach (var product in shopifyOnlyProducts)
            {
                // With DeleteOnlyRenraro set, only products recognised by
                // isProductCreatedByRenraro are deleted.
                if (!ecSettings.SyncType.HasFlag(SyncTypeEnum.DeleteOnlyRenraro) || isProductCreatedByRenraro(product!))
                {
                    _logger.LogDebug("Delete product ids: " + JsonConvert.SerializeObject(product));
                    await _shopifyApiClient.DeleteProduct(new ProductDeleteInput() { Id = product!.Node.Id }, cancellationToken);
                }
            }

            _logger.LogInformation("End deleting products");
        }
    }

    private IEnumerable<EcProduct> getProductsNeedUpdate(IEnumerable<EcProduct> ecProducts, IEnumerable<IGetProducts_Products_Edges?>? shopifyProducts, CancellationToken cancellationToken)
    {
        var updatedEcProducts = new List<EcProduct>();
        foreach (var ecProduct in ecProducts)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (ecProduct.ShopifyGId == null)
            {
                updatedEcProducts.Add(ecProduct);
            }
            else
            {
                // A linear, ordinal lookup per source product, so the cost grows with the size of
                // both lists.
                var existingShopifyProduct = shopifyProducts?.FirstOrDefault(p => p!.Node.Id.Equals(ecProduct.ShopifyGId));

                if (existingShopifyProduct == null)
                {
                    _logger.LogInformation($"The product {ecProduct.Title} has shopify id {ecProduct.ShopifyId} in Renraro but is not found in shopify. The product will be created with a new id");
                    // The Shopify product is gone, so the product and its variants lose their ids
                    // and are created again.
                    ecProduct.ShopifyId = null;
#pragma warning disable CS0618 // Type or member is obsolete
                    // The Select exists only for its side effect; ToList forces it to run over
                    // every variant.
                    ecProduct.Variants.Select(v =>
#pragma warning restore CS0618 // Type or member is obsolete
                    {
                        return v.ShopifyId = null;
                    }).ToList(); // to execute query remove the shopify id of variants even if the results of ToList it not uses
                    updatedEcProducts.Add(ecProduct);
                    continue;
                }

                // A product found in Shopify is selected only when its modified date is missing;
                // otherwise it is skipped in this delta run.
                if (ecProduct.ShopifyModifiedDate == null)
                {
                    updatedEcProducts.Add(ecProduct);
                    continue;
                }
            }
        }

        return updatedEcProducts;
    }

    private IEnumerable<EcProduct> getAllProducts(IEnumerable<EcProduct> ecProducts, IEnumerable<IGetProducts_Products_Edges?>? shopifyProducts, CancellationToken cancellationToken)
    {
        var updatedEcProducts = new List<EcProduct>();
        foreach (var ecProduct in ecProducts)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (ecProduct.ShopifyGId != null)
            {
                // Same ordinal lookup as in getProductsNeedUpdate, repeated for every source
                // product that has an id.
                var existingShopifyProduct = shopifyProducts?.FirstOrDefault(p => p!.Node.Id.Equals(ecProduct.ShopifyGId));
                if (existingShopifyProduct == null)
                {
                    _logger.LogInformation($"The product {ecProduct.Title} has shopify id {ecProduct.ShopifyId} in Renraro but is not found in shopify. The product will be created with a new id");
                    // As in delta selection, a product whose Shopify product is gone loses its id
                    // and its variants' ids so it is created again.
                    ecProduct.ShopifyId = null;
#pragma warning disable CS0618 // Type or member is obsolete
                    ecProduct.Variants.Select(v =>
#pragma warning restore CS0618 // Type or member is obsolete
                    {
                        return v.ShopifyId = null;
                    }).ToList(); // to execute query remove the shopify id of variants even if the results of ToList it not uses
                }
            }

            // Every product is returned, changed or not, because the full run synchronizes all of
            // them.
            updatedEcProducts.Add(ecProduct);
        }

        return updatedEcProducts;
    }

    /// <summary>
    /// Checks if a product has a metafield called Renraro-App-Data.ItemId
    /// </summary>
    /// <param name="productOnlyInShopify">Product only available in Shopify.</param>
    /// <returns>true if product it created in Renraro or false if product is only created in Shopify</returns>
    // GetProducts reads only the metafields with keys "Renraro-App-Data.ItemId", and a metafield's key comes without its namespace.
    private static bool isProductCreatedByRenraro(IGetProducts_Products_Edges productOnlyInShopify) =>
        productOnlyInShopify.Node.Metafields.Nodes.Any(m => m.Key.Equals(EcMetafieldDefinition.ItemIdKey, StringComparison.CurrentCultureIgnoreCase));
}
