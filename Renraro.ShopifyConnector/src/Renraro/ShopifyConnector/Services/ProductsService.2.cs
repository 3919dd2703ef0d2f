/*
 * Runs full and delta product runs, each in three passes. First it fetches the source products and
 * the store products concurrently and picks which source products to process. Then it creates or
 * updates each chosen product in parallel: files, the product itself, options, media, variants,
 * inventory, metafields, publications, market prices and translations. A second parallel pass
 * writes product-reference metafields once every product has been handled. A final pass archives
 * or deletes store products that no source product points to. Errors are collected per product and
 * variant rather than thrown, and are written back to the source system after each product.
 */
using System.Diagnostics;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using Microsoft.Extensions.Options;
using StrawberryShake;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

public partial class ProductsService : IProductsService
{
    /// <summary>
    /// Page size for product reads. It has no caller in the code shown here.
    /// </summary>
    public const int GetChunkLimit = 250;
    /// <summary>
    /// Batch size for bulk variant create, update and delete calls and for metafield delete calls.
    /// A product with 600 variants is sent in batches of 250, 250 and 100.
    /// </summary>
    public const int ChunkLimit = 250;
    public const int UpdateChunkLimit = 10;
    /// <summary>
    /// Name of the HttpClient that warmUpImageCache asks the factory for, so its settings come from
    /// that named client's registration.
    /// </summary>
    public const string ImageCacheClientName = "RenraroImageCache";
    /// <summary>
    /// Milliseconds before the second media-status poll. The delay doubles after each poll up to
    /// MediaStatusMaxPollDelay.
    /// </summary>
    public const int MediaStatusMinPollDelay = 250;
    /// <summary>
    /// Upper limit in milliseconds for the delay between media-status polls.
    /// </summary>
    public const int MediaStatusMaxPollDelay = 5000;

    private readonly IJaldeToClient _jaldeToClient;
    private readonly IShopifyApiClient _shopifyApiClient;
    private readonly IMetafieldService _metafieldService;
    private readonly ITranslationsService _translationsService;
    private readonly ILogger<ProductsService> _logger;
    /// <summary>
    /// Degree of parallelism for both the product pass and the product-reference pass. It is set
    /// from options and is at least 1.
    /// </summary>
    private readonly int _maxParallelProducts;
    /// <summary>
    /// Degree of parallelism for per-variant requests inside one variant batch. The initial value
    /// is always replaced in the constructor.
    /// </summary>
    private readonly int _maxParallelVariantRequests = 5;
    private readonly int _mediaChunkLimit = 5;
    /// <summary>
    /// Total time waitUntilImagesAreProcessedInShopify keeps polling before it returns statuses
    /// that may still be processing.
    /// </summary>
    private readonly TimeSpan _mediaProcessingTimeOut;
    private readonly IHttpClientFactory _httpClientFactory;
    /// <summary>
    /// Serialises reads and writes of the shared shopifyFiles list across products running in
    /// parallel, so two products with the same file don't both find it absent and create it twice.
    /// </summary>
    private readonly SemaphoreSlim _shopifyFilesLock = new(1, 1);

    public ProductsService(IJaldeToClient jaldeToClient, IShopifyApiClient shopifyApiClient, IMetafieldService metafieldService, ITranslationsService translationsService, IHttpClientFactory httpClientFactory, IOptions<ShopifyApiOptions> shopifyApiOptions, ILogger<ProductsService> logger)
    {
        _jaldeToClient = jaldeToClient;
        _shopifyApiClient = shopifyApiClient;
        _metafieldService = metafieldService;
        _translationsService = translationsService;
        _httpClientFactory = httpClientFactory;
        _logger = logger;
        // Each option is clamped to at least 1, because a parallelism or timeout of 0 or less
        // could not be used. For example, MaxParallelUpdates = 0 gives 1 product at a time, and
        // MediaProcessingTimeOut = 0 gives a one-second timeout.
        _maxParallelProducts = Math.Max(1, shopifyApiOptions.Value.MaxParallelUpdates);
        _maxParallelVariantRequests = Math.Max(1, shopifyApiOptions.Value.MaxParallelVariantRequests);
        _mediaChunkLimit = Math.Max(1,shopifyApiOptions.Value.MediaChunkLimit);
        _mediaProcessingTimeOut = TimeSpan.FromSeconds(Math.Max(1, shopifyApiOptions.Value.MediaProcessingTimeOut));
    }

    /// <summary>
    /// Processes every source product. The store product list is used only to clear identifiers
    /// that no longer exist in the store. References are resolved against the same full list, and
    /// products missing from the source are then archived or deleted.
    /// </summary>
    public async Task SyncFullProducts(IEnumerable<IGetSalesChannels_Publications_Edges> shopifyPublications, IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, IEnumerable<IGetMarketPriceLists_Catalogs_Edges> shopifyMarketPriceLists, IList<ShopifyFile> shopifyFiles, IEnumerable<EcCategory> categories, IEcSettings ecSettings, RuntimeVariables runtimeVariables, CancellationToken cancellationToken)
    {
        _logger.LogDebug("Start full synchronization of products");

        // Both reads are started before either is awaited, so the source query and the store query
        // run at the same time.
        var ecProductsAllTask = _jaldeToClient.GetProducts(categories, shopifyMarkets, ecSettings);
        var shopifyProductsTask = _shopifyApiClient.GetProducts(cancellationToken);
        var ecProductsAll = await ecProductsAllTask;
        var shopifyProducts = await shopifyProductsTask;

        // Returns every source product. Products whose stored identifier is not found in the store
        // have their ids cleared, so syncProducts creates them again instead of updating them.
        var ecProducts = getAllProducts(ecProductsAll, shopifyProducts, cancellationToken);
        await syncProducts(ecProducts, shopifyFiles, ecSettings, shopifyPublications, shopifyMarketPriceLists, cancellationToken);
        await syncProductReference(ecProducts, ecProducts, ecSettings, cancellationToken);
        await deactivateOrDeleteProductsOnlyInShopify(ecProducts, await shopifyProductsTask, ecSettings, cancellationToken);

    }

    /// <summary>
    /// Processes only products that are new, missing from the store or have no stored
    /// store-modified date. Reference resolution and the archive or delete pass still use the full
    /// source list, so products skipped here are not treated as missing.
    /// </summary>
    public async Task SyncDeltaProducts(IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, IEnumerable<IGetMarketPriceLists_Catalogs_Edges> shopifyMarketPriceLists, IList<ShopifyFile> shopifyFiles, IEnumerable<EcCategory> categories, IEcSettings ecSettings, RuntimeVariables runtimeVariables, CancellationToken cancellationToken)
    {
        _logger.LogDebug("Start delta synchronization of products");

        var ecProductsAllTask = _jaldeToClient.GetProducts(categories, shopifyMarkets, ecSettings);
        var shopifyProductsAll = _shopifyApiClient.GetProducts(cancellationToken);
        var ecProductsAll = await ecProductsAllTask;
        // The filtered list decides which products are created or updated. ecProductsAll is still
        // passed on below.
        var ecProducts = getProductsNeedUpdate(ecProductsAll, await shopifyProductsAll, cancellationToken);
        _logger.LogDebug($"{ecProducts.Count()} products to be synchronized");
        await syncProducts(ecProducts, shopifyFiles, ecSettings, shopifySalesChannels, shopifyMarketPriceLists, cancellationToken);
        // The reference pass updates only the changed products, but it resolves their references
        // against all source products, because a changed product may point to an unchanged one.
        await syncProductReference(ecProducts, ecProductsAll, ecSettings, cancellationToken);
        await deactivateOrDeleteProductsOnlyInShopify(ecProductsAll, await shopifyProductsAll, ecSettings, cancellationToken);

    }

    /// <summary>
    /// Creates or updates each product in parallel, then applies its market prices and waits for
    /// the background tasks the create or update step queued. An exception in one product is caught
    /// inside the loop and stored on that product, so the other products keep going. The outer
    /// catch only sees failures of the loop itself, such as cancellation, and those are logged, not
    /// rethrown.
    /// </summary>
    private async Task syncProducts(IEnumerable<EcProduct> ecProducts, IList<ShopifyFile> shopifyFiles, IEcSettings ecSettings, IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, IEnumerable<IGetMarketPriceLists_Catalogs_Edges> marketPriceLists, CancellationToken cancellationToken)
    {
        try
        {
            var total = ecProducts.Count();
            _logger.LogInformation($"{total} products to be synchronized ({_maxParallelProducts} in parallel)");
            var count = 0;

            var parallelOptions = new ParallelOptions
            {
                MaxDegreeOfParallelism = _maxParallelProducts,
                CancellationToken = cancellationToken
            };

            // ct is the loop's token. It is cancelled together with cancellationToken, so every
            // request for a product stops when the run is cancelled.
            await Parallel.ForEachAsync(ecProducts, parallelOptions, async (ecProduct, ct) =>
            {
                // count is shared across parallel bodies and is raised atomically, so each product
                // gets a distinct position in the log even though the order of lines may vary.
                _logger.LogInformation($"Product {Interlocked.Increment(ref count)} out of {total}: {ecProduct.Title}");
                // Collects write-backs and publishing calls that the create or update path starts
                // without awaiting. They are awaited together once the price lists are done.
                var tasksToWaitFor = new List<Task>();
                try
                {
                    // A non-empty ShopifyId means the product is known in the store.
                    // getAllProducts and getProductsNeedUpdate cleared it earlier when the store
                    // no longer has that product.
                    if (!string.IsNullOrEmpty(ecProduct.ShopifyId))
                    {
                        await updateFullProduct(ecProduct, shopifyFiles, ecSettings, shopifySalesChannels, tasksToWaitFor, ct);
                    }
                    else
                    {
                        await createFullProduct(ecProduct, shopifyFiles, ecSettings, shopifySalesChannels, tasksToWaitFor, ct);
                    }

                    // Runs after the create or update, so newly created variants already carry
                    // their store ids when prices are matched to them.
                    await updatePriceListForMarket(ecProduct, marketPriceLists, ecSettings, ct);

                    await Task.WhenAll(tasksToWaitFor);
                    // Writes the product's collected messages back to the source system even when
                    // the product succeeded, which also clears any earlier message.
                    await logWarningsAndErrors(ecSettings, ecProduct);
                }
                catch (Exception ex)
                {
                    var message = $"The product {ecProduct.Title} failed with error message: {ex.Message}";
                    _logger.LogError(message);
                    ecProduct.ErrorMessages.Add(message);
                    // The exception text is added to the product's errors first, so it becomes
                    // part of the message written back to the source system.
                    await logWarningsAndErrors(ecSettings, ecProduct);
                }
            });

        }
        catch (Exception e)
        {
            _logger.LogError(e.Message);
        }

        _logger.LogInformation("End synchronizing products");
    }

    /// <summary>
    /// Second pass that writes only the product-reference metafields. It runs after syncProducts,
    /// when every product has been created or updated. ecProducts are the products to update, and
    /// ecProductReferences is the list their references are looked up in.
    /// </summary>
    private async Task syncProductReference(IEnumerable<EcProduct> ecProducts, IEnumerable<EcProduct> ecProductReferences, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        // With no reference metafields set up, the whole pass is skipped. updateMetafields then
        // also treats reference metafields like any other metafield.
        if (!ecSettings.HasProductReferenceMetafields)
        {
            return;
        }
        
        try
        {
            var total = ecProducts.Count();
            _logger.LogInformation($"{total} products to be synchronized with 'product reference' metafields ({_maxParallelProducts} in parallel)");
            var count = 0;

            var parallelOptions = new ParallelOptions
            {
                MaxDegreeOfParallelism = _maxParallelProducts,
                CancellationToken = cancellationToken
            };

            await Parallel.ForEachAsync(ecProducts, parallelOptions, async (ecProduct, ct) =>
            {
                _logger.LogInformation($"Product reference {Interlocked.Increment(ref count)} out of {total}: {ecProduct.Title}");
                try
                {
                    // Products without a store id, for example because creation was skipped by the
                    // sync type, get no reference update, but their messages are still written
                    // back.
                    if (!string.IsNullOrEmpty(ecProduct.ShopifyGId))
                    {
                        // Reads the product's current metafields so that reference metafields no
                        // longer in the source can be deleted.
                        var shopifyProduct = await _shopifyApiClient.GetProductReferences(ecProduct.ShopifyGId, ct);
                        
                        await updateMetafieldsForProductReference(ecProduct, ecProductReferences, shopifyProduct, ecSettings, ct);
                    }

                    await logWarningsAndErrors(ecSettings, ecProduct);
                }
                catch (Exception ex)
                {
                    var message = $"The product reference {ecProduct.Title} failed with error message: {ex.Message}";
                    _logger.LogError(message);
                    ecProduct.ErrorMessages.Add(message);
                    await logWarningsAndErrors(ecSettings, ecProduct);
                }
            });

        }
        catch (Exception e)
        {
            _logger.LogError(e.Message);
        }

        _logger.LogInformation("End synchronizing product references");
    }

    /// <summary>
    /// For each market price list named in the settings, sets fixed prices for the product's
    /// variants that have a price for that market. It removes fixed prices that the store holds for
    /// variants that no longer have one. A failure for one market is stored as a product error, and
    /// the remaining markets are still processed.
    /// </summary>
    private async Task updatePriceListForMarket(EcProduct ecProduct, IEnumerable<IGetMarketPriceLists_Catalogs_Edges> marketPriceLists, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        // Market catalogs without a price list are skipped, so PriceList is non-null inside the
        // loop.
        foreach (var marketPriceList in marketPriceLists.Where(m => m.Node.PriceList != null))
        {
            if (ecSettings.MarketPrices.Contains(marketPriceList.Node.Title))
            {
                try
                {
                    var productPriceList = await _shopifyApiClient.GetProductPriceList(marketPriceList.Node.PriceList!.Id, ecProduct.ShopifyId!, cancellationToken);
                    // No price list result for this product means nothing can be compared, so the
                    // market is skipped without an error.
                    if (productPriceList == null)
                    {
                        continue;
                    }

                    // Only variants with a store id take part, because prices are keyed by the
                    // variant's global id. Prices match the market by exact, case-sensitive title
                    // and are converted using the price list's currency.
                    var toBeUpdated = ecProduct
                        .Variants
                        .Where(v => !string.IsNullOrEmpty(v.ShopifyId))
                        .SelectMany(v => v.PricesForMarket
                            .Where(p => p.Market.Equals(marketPriceList.Node.Title, StringComparison.InvariantCulture))
                            .Select(f => f.ToShopifyModel(v.ShopifyGId!, productPriceList.Currency)))
                        .ToList();

                    // A variant is removed from the list only if it has no price for this market
                    // and the store's list currently holds a price for it. Variants that have
                    // never been priced are not sent for deletion.
                    var toDelete = ecProduct
                        .Variants
                        .Where(v => !string.IsNullOrEmpty(v.ShopifyId) && !v.PricesForMarket.Any(p => p.Market.Equals(marketPriceList.Node.Title, StringComparison.InvariantCulture)))
                        .Select(v => v.ShopifyGId)
                        .Where(variantGId => productPriceList.Prices.Nodes.Any(x => x.Variant.Id == variantGId))!;

                    await _shopifyApiClient.UpdatePriceListFixedPrices(marketPriceList.Node.PriceList!.Id, toBeUpdated.ToList(), toDelete.ToList()!, cancellationToken);
                }
                catch (Exception ex)
                {
                    ecProduct.ErrorMessages.Add($"Update of market price list '{marketPriceList.Node.Title}' failed: {ex.Message}");
                }
            }
        }
    }

    /// <summary>
    /// Joins the product's and its variants' errors and warnings, logs them, and writes the errors
    /// back to the source system. Warnings are only logged. When there are no errors, or the
    /// setting to write sync messages is off, an empty message is written, which clears any earlier
    /// one.
    /// </summary>
    private async Task logWarningsAndErrors(IEcSettings ecSettings, EcProduct ecProduct)
    {
        var errors = "";
        if (ecProduct.ErrorMessages.Any())
        {
            // Messages are joined with commas and prefixed, for example "Errors: a,b". Product and
            // variant parts are appended with no separator between them.
            var productError = "Errors: " + string.Join(',', ecProduct.ErrorMessages.Select(e => e));
            _logger.LogError("Product " + ecProduct.Title + ": " + productError);
            errors += productError;
        }

        foreach (var variant in ecProduct.Variants)
        {
            if (variant.ErrorMessages.Any())
            {
                var variantError = "Errors: " + string.Join(',', variant.ErrorMessages.Select(e => e));
                _logger.LogError("Product " + ecProduct.Title + ": " + variantError);
                errors += variantError;
            }
        }

        var warnings = "";
        if (ecProduct.WarningMessages.Any())
        {
            var productWarning = "Warnings: " + string.Join(',', ecProduct.WarningMessages.Select(e => e));
            _logger.LogWarning("Product " + ecProduct.Title + ": " + productWarning);
            warnings += productWarning;
        }

        foreach (var variant in ecProduct.Variants)
        {
            if (variant.WarningMessages.Any())
            {
                var variantWarning = "Warnings: " + string.Join(',', variant.WarningMessages.Select(e => e));
                _logger.LogWarning("Product " + ecProduct.Title + ": " + variantWarning);
                warnings += variantWarning;
            }
        }

        if (!string.IsNullOrEmpty(errors) && ecSettings.UpdateProductSyncMsg)
        {
            await _jaldeToClient.UpdateProductErrorMessage(ecProduct.Id, errors);
        }
        else
        {
            await _jaldeToClient.UpdateProductErrorMessage(ecProduct.Id, string.Empty);
        }
    }

    /// <summary>
    /// Creates a product that is not yet in the store, in a fixed order. Files come first, so the
    /// file metafields exist. The product is created next to get its global id. Publishing,
    /// write-backs and image work are then queued or run, followed by variants, metafields and
    /// translations. The product is read again at the end because option translations need the
    /// option ids the store assigned. Nothing happens unless the sync type includes Add, and a
    /// missing id after creation throws so syncProducts records the failure.
    /// </summary>
    private async Task createFullProduct(EcProduct ecProduct, IList<ShopifyFile> shopifyFiles, IEcSettings ecSettings, IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, List<Task> tasksToWaitFor, CancellationToken cancellationToken)
    {
        if (!ecSettings.SyncType.HasFlag(SyncTypeEnum.Add))
        {
            return;
        }

        // A ShopifyId here means a stored id that the store no longer has, so it is cleared before
        // the product is created.
        if (!string.IsNullOrEmpty(ecProduct.ShopifyId))
        {
            _logger.LogWarning($"The Product '{ecProduct.Title}' has a SyncId '{ecProduct.ShopifyGId}', but the Id do not exist i Shopify. The product will be created as a new product");
            ecProduct.ShopifyId = null;
        }

        // Must run before the product input is built, because createFile adds file metafields to
        // the product and its variants once the files have store ids.
        await createFiles(ecProduct, shopifyFiles, ecSettings, cancellationToken);

        // Null means there is no existing store product to merge with, so the input describes a
        // whole new product.
        var productInput = ecProduct.ToShopifyModel(null);
        _logger.LogDebug($"Create product: {Newtonsoft.Json.JsonConvert.SerializeObject(productInput)}");
        var createResponse = (await _shopifyApiClient.CreateProduct(productInput, cancellationToken))?.Data?.ProductCreate?.Product;

        ecProduct.ShopifyGId = createResponse?.Id;
        ecProduct.ShopifyModifiedDate = createResponse?.UpdatedAt;
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            throw new Exception($"The created product {ecProduct.Title} has not get an Id");
        }

        // Publishing runs in the background alongside the steps below and is awaited by
        // syncProducts through tasksToWaitFor.
        tasksToWaitFor.Add(publishProductSalesChannels(ecProduct, shopifySalesChannels, cancellationToken));
        tasksToWaitFor.Add(publishProductMarkets(ecProduct, shopifySalesChannels, cancellationToken));
        updateSyncProductId(ecProduct, tasksToWaitFor);
        await updateImages(ecProduct, ecSettings, tasksToWaitFor, cancellationToken, null);
        // RemoveStandaloneVariant makes the store replace the default variant a new product gets
        // with the source variants, rather than keeping it alongside them.
        await createVariants(ecProduct.ShopifyGId, ecProduct.Variants, ProductVariantsBulkCreateStrategy.RemoveStandaloneVariant, ecProduct.ErrorMessages, ecSettings, cancellationToken);
        // Queued after createVariants, because publishVariantsMarkets throws for any variant still
        // without a global id.
        tasksToWaitFor.Add(publishVariantsMarkets(ecProduct, shopifySalesChannels, cancellationToken));
        await updateMetafields(ecProduct, null, ecSettings, cancellationToken);
        // Uses the values returned by the create call as the source texts for the translations.
        // Seo is dereferenced without a null check once the response is present.
        await _translationsService.Translations(ecSettings.ProductFieldMapped, ecProduct.ShopifyGId, ecProduct.Translations, createResponse?.DescriptionHtml, createResponse?.Handle, createResponse?.ProductType, createResponse?.Title, createResponse?.Seo.Title, createResponse?.Seo.Description, cancellationToken);
        // Read again after variants exist, so the options passed to the option translations
        // reflect what variant creation produced.
        var product = (await _shopifyApiClient.GetProduct(ecProduct.ShopifyGId, cancellationToken));
        await _translationsService.OptionTranslations(ecProduct.VariantDimensions.ToList(), product?.Data?.Product?.Options, ecSettings ,cancellationToken);
        updateShopifyModifiedDate(ecProduct, tasksToWaitFor);
    }

    /// <summary>
    /// Makes sure every file of the product and of each variant exists in the store, and adds the
    /// matching file metafields to the product or variant.
    /// </summary>
    private async Task createFiles(EcProduct ecProduct, IList<ShopifyFile> shopifyFiles, IEcSettings settings, CancellationToken cancellationToken)
    {
        await createFile(shopifyFiles, ecProduct.Metafields, ecProduct.Files, settings, cancellationToken);
        foreach (var ecVariant in ecProduct.Variants)
        {
            await createFile(shopifyFiles, ecVariant.Metafields, ecVariant.Files, settings, cancellationToken);
        }
    }

    /// <summary>
    /// For each file, looks in the shared store file list for a URL whose last path segment equals
    /// the file's original name. When none is found it creates the file and appends it to the list,
    /// so later products reuse it. The whole lookup-and-create step for each file holds
    /// _shopifyFilesLock, because shopifyFiles is shared by products running in parallel. A file
    /// whose creation returns no id keeps an empty ShopifyGId and is not added to the list.
    /// </summary>
    private async Task createFile(IList<ShopifyFile> shopifyFiles, List<EcMetafield> metafields, List<EcFile> files, IEcSettings settings, CancellationToken cancellationToken)
    {
        foreach (var file in files)
        {
            await _shopifyFilesLock.WaitAsync(cancellationToken);

            try
            {
                // The match is exact and case-sensitive on the file name only. A stored URL ending
                // in /a.jpg matches OriginalFileName "a.jpg", wherever that URL is hosted.
                file.ShopifyGId = shopifyFiles.FirstOrDefault(f => f.Url?.Segments.LastOrDefault(s => s.Equals(file.OriginalFileName)) != null)?.Id;
                if (string.IsNullOrEmpty(file.ShopifyGId))
                {
                    var createResponse = await _shopifyApiClient.CreateFiles(new List<FileCreateInput> {file.ToShopifyCreateModel()}, cancellationToken);
                    var createdFileGId = createResponse.Data?.FileCreate?.Files?.FirstOrDefault()?.Id;
                    if (createdFileGId != null)
                    {
                        file.ShopifyGId = createdFileGId;
                        // The added Uri's last segment is the original file name, which is all the
                        // lookup above compares, so the next product with the same file finds this
                        // id.
                        shopifyFiles.Add(new ShopifyFile(createdFileGId, new Uri("http://fake.com/" + file.OriginalFileName)));
                    }
                }
            }
            finally
            {
                // Released in finally, so a failed create call does not leave the other products
                // waiting on the lock forever.
                _shopifyFilesLock.Release();
            }
        }

        // Runs after the loop, when each file has its store id or none, and adds the resulting
        // metafields to the caller's list.
        metafields.AddRange(EcMetafield.ParseFile(files, settings));
    }

    /// <summary>
    /// Creates variants in batches of ChunkLimit and matches the returned variants to the source
    /// variants by position to store their global ids. It then sets the country of origin, writes
    /// the ids back to the source system, and writes the variants' metafields. A batch where the
    /// store returns a different number of variants throws, and later batches are not sent.
    /// </summary>
    private async Task createVariants(string productShopifyGId, IList<EcVariant> ecVariants, ProductVariantsBulkCreateStrategy createStrategy, List<string> errorMessages, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        // Variants that already have a global id are treated as ids the store no longer knows, so
        // their ShopifyId is cleared before they are created.
        foreach (var v in ecVariants.Where(v => !string.IsNullOrEmpty(v.ShopifyGId)))
        {
            _logger.LogWarning($"The Variant '{v.InventoryItem?.Sku}/{v.Barcode}' has a SyncId '{v.ShopifyGId}', but the Id do not exist i Shopify. The variant will be created as a new variant");
            v.ShopifyId = null;
        }

        foreach (var ecVariantsChunk in ecVariants.Chunk(ChunkLimit))
        {
            var productVariantsBulkInputs = ecVariantsChunk
                .Select(v => v.ToShopifyCreateModel())
                .ToList();

            var createResponse = await _shopifyApiClient.CreateProductVariants(productShopifyGId, productVariantsBulkInputs, createStrategy, cancellationToken);
            var createdVariants = createResponse.Data?.ProductVariantsBulkCreate?.ProductVariants;
            // The count check also keeps the index loop and Zip below in bounds. Sending 10 and
            // getting 9 back throws before any id is assigned.
            if (createdVariants == null || createdVariants.Count != ecVariantsChunk.Count())
            {
                throw new Exception($"The number of variants is {ecVariantsChunk.Count()} but only {createdVariants?.Count} is created.");
            }

            for (var i = 0; i < createdVariants.Count; i++)
            {
                // The ids are assigned before the parallel step and before
                // updateVariantsMetafields, which throws for a variant without a global id.
                ecVariantsChunk[i].ShopifyGId = createdVariants[i].Id;
            }

            // Up to _maxParallelVariantRequests variants of the batch are processed at once. Each
            // one only touches its own pair.
            await Parallel.ForEachAsync(
                ecVariantsChunk.Zip(createdVariants),
                new ParallelOptions
                {
                    MaxDegreeOfParallelism = _maxParallelVariantRequests,
                    CancellationToken = cancellationToken
                },
                async (variantPair, ct) =>
                {
                    var (ecVariant, shopifyVariant) = variantPair;

                    // The country of origin is set on the variant's inventory item and only when
                    // both the source value and the returned inventory item exist.
                    if (ecVariant.CountryCodeOfOrigin != null && shopifyVariant.InventoryItem != null)
                    {
                        await _shopifyApiClient.UpdateInventoryItem(shopifyVariant.InventoryItem.Id, ecVariant.CountryCodeOfOrigin, ct);
                    }

                    await updateProductVariantSyncValues(ecVariant);
                });

            await updateVariantsMetafields(ecVariantsChunk, errorMessages, ecSettings, cancellationToken);
        }
    }

    /// <summary>
    /// Deletes the given variants in batches of ChunkLimit. An empty sequence sends nothing.
    /// </summary>
    private async Task deleteVariants(string productShopifyGId, IEnumerable<string?> variantIds, CancellationToken cancellationToken)
    {
        foreach (var vs in variantIds.Chunk(ChunkLimit))
        {
            await _shopifyApiClient.DeleteProductVariantsBulk(productShopifyGId, vs.ToList(), cancellationToken);
        }
    }

    /// <summary>
    /// Updates existing variants in batches of ChunkLimit, matching the returned variants to the
    /// source variants by position. For each variant it sets the country of origin and the
    /// inventory quantities, then writes the batch's metafields. Inventory failures are stored in
    /// errorMessages instead of being thrown, while a missing id or a count mismatch throws.
    /// </summary>
    private async Task updateVariants(string productShopifyGId, IList<EcVariant> ecVariants, List<string> errorMessages, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        // Checked before any request, so one variant without a global id stops the whole update
        // and nothing is sent.
        if (ecVariants.Any(v => v.ShopifyGId == null))
        {
            throw new Exception("Error: It is not possible to update a Variant without a ShopifyId");
        }

        foreach (var ecVariantsChunk in ecVariants.Chunk(ChunkLimit))
        {
            var productVariantsBulkInputs = ecVariantsChunk.Select(v => v.ToShopifyUpdateModel(ecSettings))
                .ToList();

            var updateResponse = await _shopifyApiClient.UpdateProductVariants(productShopifyGId, productVariantsBulkInputs, cancellationToken);
            var updatedVariants = updateResponse.Data?.ProductVariantsBulkUpdate?.ProductVariants;
            // The count check keeps the index-based access in the parallel loop in bounds.
            if (updatedVariants == null || updatedVariants.Count() != ecVariantsChunk.Count())
            {
                throw new Exception($"The number of variants is {ecVariantsChunk.Count()} but only {updatedVariants?.Count} is uodated.");
            }

            var parallelOptions = new ParallelOptions
            {
                MaxDegreeOfParallelism = _maxParallelVariantRequests,
                CancellationToken = cancellationToken
            };

            await Parallel.ForEachAsync(
                Enumerable.Range(0, updatedVariants.Count()),
                parallelOptions,
                async (i, ct) =>
                {
                    var ecVariant = ecVariantsChunk[i];
                    var updatedVarint = updatedVariants[i];

                    if (ecVariant.CountryCodeOfOrigin != null && updatedVarint.InventoryItem != null)
                    {
                        await _shopifyApiClient.UpdateInventoryItem(updatedVarint.InventoryItem.Id, ecVariant.CountryCodeOfOrigin, cancellationToken);
                    }

                    // Inventory is only written when the store returned an inventory item, because
                    // every quantity needs its id.
                    if (updatedVarint.InventoryItem?.Id != null)
                    {
                        // Each quantity's ChangeFromQuantity is set to the store's current
                        // "available" amount at the same location id, found case-insensitively by
                        // name. For example, if location L holds available = 7, the entry for L
                        // sends ChangeFromQuantity = 7. A location the store doesn't report gives
                        // null.
                        foreach (var updateInventoryQuanty in ecVariant.UpdateInventoryQuantities)
                        {
                            foreach (var quantities in updateInventoryQuanty.Quantities)
                            {
                                // The inventory item id comes from the update response and is
                                // written onto each quantity before it is sent.
                                quantities.InventoryItemId = updatedVarint.InventoryItem.Id;
                                var quantity = updatedVarint.InventoryItem.InventoryLevels?
                                    .Nodes
                                    .FirstOrDefault(q => q.Location?.Id == quantities.LocationId)?
                                    .Quantities?
                                    .FirstOrDefault(q => q.Name.Equals("available", StringComparison.InvariantCultureIgnoreCase))?.Quantity;

                                quantities.ChangeFromQuantity = quantity;
                            }

                            try
                            {
                                await _shopifyApiClient.SetInventoryQuantities(updateInventoryQuanty, cancellationToken);
                            }
                            catch (Exception e)
                            {
                                // Sometimes the value 'ChangeFromQuantity' is wrong. If it is wrong then read the correct value and retry one more time
                                var freshInventoryQuantities = await _shopifyApiClient.GetInventoryQuantities(updateInventoryQuanty.Quantities[0].InventoryItemId, cancellationToken);
                                // For each quantity, ChangeFromQuantity is refreshed from the
                                // newly read levels, and the whole group is then sent once.
                                foreach (var quantities in updateInventoryQuanty.Quantities) 
                                {
                                    quantities.ChangeFromQuantity = freshInventoryQuantities?.Data?.InventoryItem?.InventoryLevels?
                                        .Nodes
                                        .FirstOrDefault(q => q.Location?.Id == quantities.LocationId)?
                                        .Quantities?
                                        .FirstOrDefault(q => q.Name.Equals("available", StringComparison.InvariantCultureIgnoreCase))?.Quantity;
                                }

                                try
                                {
                                    await _shopifyApiClient.SetInventoryQuantities(updateInventoryQuanty, cancellationToken);
                                    continue;
                                }
                                catch
                                {
                                    // Not recorded here, because the last attempt below may still
                                    // succeed. Errors from parallel variant bodies are added
                                    // through addErrorMessage, which locks the shared list.
                                }

                                // Sometimes the changeFromQuantity is not correct, when it is in the archive mode // https://stackoverflow.com/questions/75500328/getting-error-changefromquantity-does-not-match-the-current-value
                                updateInventoryQuanty.Quantities[0].ChangeFromQuantity = freshInventoryQuantities?.Data?.InventoryItem?.InventoryLevels?.Nodes?.FirstOrDefault(q => q.Location?.Name?.Equals(updateInventoryQuanty.Name, StringComparison.InvariantCultureIgnoreCase) ?? false)?.Quantities?.FirstOrDefault(q => q.Name.Equals("available", StringComparison.InvariantCultureIgnoreCase))?.Quantity;
                                // Last attempt: the first quantity's ChangeFromQuantity is matched
                                // by location name against the group's Name instead of by location
                                // id, and the group is sent once more.
                                try
                                {
                                    await _shopifyApiClient.SetInventoryQuantities(updateInventoryQuanty, cancellationToken);
                                }
                                catch (Exception ex)
                                {
                                    addErrorMessage(errorMessages, ex.Message);
                                }
                            }
                        }
                    }
                });
            await updateVariantsMetafields(ecVariantsChunk, errorMessages, ecSettings, cancellationToken);
        }
    }

    /// <summary>
    /// errorMessages is shared by variants handled in parallel, and List&lt;T&gt; is not
    /// thread-safe, so every add takes a lock on the list itself.
    /// </summary>
    private static void addErrorMessage(List<string> errorMessages, string errorMessage)
    {
        lock (errorMessages)
        {
            errorMessages.Add(errorMessage);
        }
    }

    /// <summary>
    /// Sends the positions of the given variants to the store in one call. A missing global id
    /// throws before the call, while a failure of the call itself is stored as a product error.
    /// </summary>
    private async Task reorderVariants(string productShopifyGId, IList<EcVariant> ecVariants, List<string> errorMessages, CancellationToken cancellationToken)
    {
        if (ecVariants.Any(v => v.ShopifyGId == null))
        {
            throw new Exception("Error: It is not possible to update a Variant without a ShopifyId");
        }

        try
        {
            var productVariantPositionInput = ecVariants
                .Select(v => v.ToShopifyReorderModel())
                .ToList();
            await _shopifyApiClient.ReorderVariants(productShopifyGId, productVariantPositionInput, cancellationToken);
        }
        catch (Exception ex)
        {
            errorMessages.Add(ex.Message);
        }
    }

    /// <summary>
    /// Updates a product that already exists in the store. It reads the store product and its
    /// variants while creating files and reading existing translations, merges the store values
    /// into the source product, and then updates publishing, metafields, options, media and
    /// variants. After that it updates the product, removes the leftover options and writes
    /// translations. Nothing happens unless the sync type includes Update.
    /// </summary>
    private async Task updateFullProduct(EcProduct ecProduct, IList<ShopifyFile> shopifyFiles, IEcSettings ecSettings, IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, List<Task> tasksToWaitFor, CancellationToken cancellationToken)
    {
        if (!ecSettings.SyncType.HasFlag(SyncTypeEnum.Update))
        {
            return;
        }

        if (ecProduct.ShopifyGId == null)
        {
            throw new Exception($"Error: The ShopifyId is not set at the Renraro Object");
        }
        _logger.LogDebug($"Get Images, Videos, Custom fields and Variants");
        // Started but not awaited, so these reads overlap with file creation below.
        var shopifyProductTask = _shopifyApiClient.GetProduct(ecProduct.ShopifyGId, cancellationToken);
        var shopifyProductVariantsTask = _shopifyApiClient.GetProductVariants(ecProduct.ShopifyGId, cancellationToken);

        await createFiles(ecProduct, shopifyFiles, ecSettings, cancellationToken);

        // Existing translations are read in the background and awaited only when passed to the
        // translations service at the end.
        var existingTranslations = _shopifyApiClient.GetTranslations(ecProduct.ShopifyGId, ecSettings.LocalizeLanguages, cancellationToken);
        var shopifyProduct = await shopifyProductTask;
        // Must run before the steps below, which rely on the store values merged into ecProduct
        // and its variants.
        ecProduct.UpdateValuesFromShopify(shopifyProduct, await shopifyProductVariantsTask, _logger);

        // Publishing to sales channels and markets only happens when those fields are mapped,
        // unlike creation, which always publishes.
        if (ecSettings.ProductFieldMapped.Contains("SalesChannels"))
        {
            await publishProductSalesChannels(ecProduct, shopifySalesChannels, cancellationToken);
        }

        if (ecSettings.ProductFieldMapped.Contains("Markets"))
        {
            await publishProductMarkets(ecProduct, shopifySalesChannels, cancellationToken);
        }

        await updateMetafields(ecProduct, shopifyProduct, ecSettings, cancellationToken);
        // Options are created, matched or renamed before the variants are synced. The options
        // returned here are the store options left without a source dimension, and they are
        // deleted further down.
        var toDeleteOptions = await updateOptions(ecProduct, shopifyProduct.Data?.Product?.Options, cancellationToken);
        await updateImages(ecProduct, ecSettings, tasksToWaitFor, cancellationToken, shopifyProduct);
        // Awaiting the same task again returns the variants that were read earlier and does not
        // send a second request.
        await syncVariants(ecProduct, await shopifyProductVariantsTask, ecSettings, cancellationToken);

        if (ecSettings.VariantFieldMapped.Contains("Markets"))
        {
            await publishVariantsMarkets(ecProduct, shopifySalesChannels, cancellationToken);
        }

        // Product fields are written after the variants, and the updated time from this response
        // is the one stored as the modified date.
        var updateResponse = (await updateProduct(ecProduct, shopifyProduct.Data?.Product, cancellationToken))?.ProductUpdate?.Product;

        ecProduct.ShopifyModifiedDate = updateResponse?.UpdatedAt;
        updateShopifyModifiedDate(ecProduct, tasksToWaitFor);

        // Leftover options are removed only after the variant and product updates have run.
        await deleteOptions(ecProduct, toDeleteOptions, cancellationToken);
        await _translationsService.Translations(ecSettings.ProductFieldMapped, ecProduct.ShopifyGId, ecProduct.Translations, updateResponse?.DescriptionHtml, updateResponse?.Handle, updateResponse?.ProductType, updateResponse?.Title, updateResponse?.Seo.Title, updateResponse?.Seo.Description, cancellationToken, await existingTranslations);
        // Read again so that the option translations use the option ids and names as they are
        // after create, update and delete.
        var product = (await _shopifyApiClient.GetProduct(ecProduct.ShopifyGId, cancellationToken));
        await _translationsService.OptionTranslations(ecProduct.VariantDimensions.ToList(), product?.Data?.Product?.Options, ecSettings ,cancellationToken);

        // Also waits for the image tasks queued during this update. syncProducts later waits on
        // the same list again.
        await Task.WhenAll(tasksToWaitFor);
    }

    /// <summary>
    /// Publishes the product to the channels GetPublicationInputs selects and then unpublishes it
    /// from the ones GetUnpublicationInputs selects, one call each.
    /// </summary>
    private async Task publishProductSalesChannels(EcProduct ecProduct, IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId == null)
        {
            throw new Exception($"Error: The ShopifyId is not set at the Renraro Object");
        }

        await _shopifyApiClient.PublishablePublish(ecProduct.ShopifyGId, ecProduct.GetPublicationInputs(shopifySalesChannels), cancellationToken);
        await _shopifyApiClient.PublishableUnpublish(ecProduct.ShopifyGId, ecProduct.GetUnpublicationInputs(shopifySalesChannels), cancellationToken);
    }

    /// <summary>
    /// Publishes and unpublishes the product for the market publications stored on the product. The
    /// sales-channel list passed in is not used here.
    /// </summary>
    private async Task publishProductMarkets(EcProduct ecProduct, IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId == null)
        {
            throw new Exception($"Error: The ShopifyId is not set at the Renraro Object");
        }

        await _shopifyApiClient.PublishablePublish(ecProduct.ShopifyGId, ecProduct.PublicationMarkets, cancellationToken);
        await _shopifyApiClient.PublishableUnpublish(ecProduct.ShopifyGId, ecProduct.UnPublicationMarkets, cancellationToken);
    }

    /// <summary>
    /// Publishes and unpublishes each variant for its own market publications, one variant after
    /// another. A variant without a global id throws and stops the variants after it.
    /// </summary>
    private async Task publishVariantsMarkets(EcProduct ecProduct, IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels, CancellationToken cancellationToken)
    {
        foreach (var variant in ecProduct.Variants)
        {
            if (variant.ShopifyGId == null)
            {
                throw new Exception($"Error: The ShopifyId is not set at the Variant Object");
            }

            await _shopifyApiClient.PublishablePublish(variant.ShopifyGId, variant.PublicationMarkets, cancellationToken);
            await _shopifyApiClient.PublishableUnpublish(variant.ShopifyGId, variant.UnPublicationMarkets, cancellationToken);
        }
    }

    /// <summary>
    /// Matches source dimensions to store options by exact, case-sensitive name. Source dimensions
    /// left unmatched take over leftover store options under a new name, and only the rest are
    /// created. Store options still unmatched are returned to be deleted later. For example, store
    /// options Color and Size with source dimensions Color and Material give Color kept, Size
    /// renamed to Material, nothing created and nothing left to delete.
    /// </summary>
    private async Task<List<IGetProduct_Product_Options>> updateOptions(EcProduct ecProduct, IReadOnlyList<IGetProduct_Product_Options>? shopifyOptions, CancellationToken cancellationToken)
    {
        // Without a product id or store options there is nothing to compare, so no option is
        // created, updated or deleted.
        if (ecProduct.ShopifyGId == null || shopifyOptions == null)
        {
            return new List<IGetProduct_Product_Options>();
        }
        var createOptions = new List<EcVariantDimension>();
        var updateOptionCandidates = new List<OptionUpdateInput>();
        var deleteOptionCandidates = new List<IGetProduct_Product_Options>(shopifyOptions);
        var needUpdate = false;
        foreach (var variantDimension in ecProduct.VariantDimensions)
        {
            var option = deleteOptionCandidates.FirstOrDefault(o => o.Name.Equals(variantDimension.Caption, StringComparison.Ordinal));
            if (option != null)
            {
                deleteOptionCandidates.Remove(option);
                updateOptionCandidates.Add(variantDimension.ToShopifyUpdateModel(option.Id));
                // A position change alone marks an update, because the update input carries the
                // dimension's sort order.
                if (option.Position != variantDimension.SortOrder)
                {
                    needUpdate = true;
                }
            }
            else
            {
                createOptions.Add(variantDimension);
            }
        }

        var addOptions = new List<EcVariantDimension>();

        foreach (var option in createOptions)
        {
            // Leftover options are taken in the store's order. Reusing one means renaming it,
            // which always needs an update.
            var deleteOption = deleteOptionCandidates.FirstOrDefault();
            if (deleteOption != null)
            {
                deleteOptionCandidates.Remove(deleteOption);
                updateOptionCandidates.Add(option.ToShopifyUpdateModel(deleteOption.Id));
                needUpdate = true;
            }
            else
            {
                addOptions.Add(option);
            }
        }

        // The create input is built from the remaining dimensions together with the existing store
        // options, and it may be empty, in which case no create call is made.
        var createOptionsToShopify = EcVariantDimension.ToShopifyCreateModel(addOptions, shopifyOptions);

        if (createOptionsToShopify.Any())
        {
            await _shopifyApiClient.CreateOptions(ecProduct.ShopifyGId, createOptionsToShopify, cancellationToken);
        }

        // When any update is needed, all matched options are sent, one call per option. When none
        // is needed, no update call is sent.
        if (needUpdate)
        {
            foreach (var updateOption in updateOptionCandidates)
            {
                await _shopifyApiClient.UpdateOptions(ecProduct.ShopifyGId, updateOption, cancellationToken);
            }
        }

        return deleteOptionCandidates;
    }
    
    /// <summary>
    /// Deletes the given store options in one call. A null or empty list sends nothing.
    /// </summary>
    private async Task deleteOptions(EcProduct ecProduct, IReadOnlyList<IGetProduct_Product_Options>? shopifyOptions, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId == null || shopifyOptions == null)
        {
            return;
        }

        if (shopifyOptions.Any())
        {
            await _shopifyApiClient.DeleteOptions(ecProduct.ShopifyGId, shopifyOptions.Select(o => o.Id).ToList(), cancellationToken);
        }
    }

    /// <summary>
    /// Updates one media item on the product and waits for the store to process it. If the update
    /// throws for any reason, it falls back to deleting and creating the media again. It returns
    /// the last status the store reported, or null when the product has no id.
    /// </summary>
    private async Task<IMediaStatus_Product_Media_Edges_Node?> updateImage(EcProduct ecProduct, EcMedia image, CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            return null;
        }

        try
        {
            await _shopifyApiClient.UpdateMedia(ecProduct.ShopifyGId, new List<UpdateMediaInput>() { image.ToShopifyUpdateModel() }, cancellationToken);
            var imageStatus = await waitUntilImageIsProcessedInShopify(ecProduct, image, cancellationToken);
            return imageStatus;
        }
        catch
        {
            _logger.LogDebug($"Update Image failed. Retry Delete/Insert image instead");
            var imageStatus = await retryCreateImage(ecProduct, image, cancellationToken);
            return imageStatus;
        }
    }

    /// <summary>
    /// Deletes the media if it has an id and creates it again, until the status is neither missing
    /// nor Failed, for up to four attempts. count goes 1, 2, 3, 4 while maxRetry &gt;= count still
    /// holds at the start of each loop, so a fifth attempt never starts. The image URL is fetched
    /// first so the source system prepares it before the store downloads it.
    /// </summary>
    private async Task<IMediaStatus_Product_Media_Edges_Node?> retryCreateImage(EcProduct ecProduct, EcMedia newImage, CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            return null;
        }

        await warmUpImageCache([newImage], cancellationToken);

        IMediaStatus_Product_Media_Edges_Node? status = null;
        var maxRetry = 3;
        var count = 0;
        // A null status also covers media the store did not return after creation, so that case is
        // retried too.
        while ((status == null || (status != null && status.Status == MediaStatus.Failed)) && maxRetry >= count)
        {
            count++;
            _logger.LogDebug($"Insert Image failed. Retry Delete/Insert #{count}");

            await Task.Delay(100, cancellationToken); // It seems like we need to wait a few seconds, if not the error will not be handled correct at Shopify
            // The previous attempt's media, if any, is deleted before creating a new one, so
            // failed copies don't pile up on the product.
            if (!string.IsNullOrEmpty(newImage.ShopifyGId))
            {
                await _shopifyApiClient.DeleteMedia(ecProduct.ShopifyGId, new List<string>() { newImage.ShopifyGId }, cancellationToken);
            }

            var createResponse = await _shopifyApiClient.CreateMedia(ecProduct.ShopifyGId, new List<CreateMediaInput>() { newImage.ToShopifyCreateModel() }, cancellationToken);
            
            // The new id replaces the old one, so the next attempt deletes this copy, and the
            // status lookup below finds it.
            newImage.ShopifyGId = createResponse.Data?.ProductCreateMedia?.Media?.FirstOrDefault()?.Id;
            
            status = await waitUntilImageIsProcessedInShopify(ecProduct, newImage, cancellationToken);
        }

        return status;
    }

    /// <summary>
    /// Waits for a single media item and returns its status, or null when none was found.
    /// </summary>
    private async Task<IMediaStatus_Product_Media_Edges_Node?> waitUntilImageIsProcessedInShopify(EcProduct ecProduct, EcMedia image, CancellationToken cancellationToken)
    {
        var imageStatuses = await waitUntilImagesAreProcessedInShopify(ecProduct, new List<EcMedia> { image }, cancellationToken);

        return imageStatuses.GetValueOrDefault(image);
    }

    /// <summary>
    /// Polls the product's media status until none of the given media is still processing or the
    /// timeout has passed, and returns the last status seen for each one. The check comes after
    /// each poll, so there is always at least one poll. With the defaults the delays are 250, 500,
    /// 1000, 2000 and 4000 ms, then 5000 ms for each poll after that. Media not found on the
    /// product maps to null, which counts as done.
    /// </summary>
    private async Task<Dictionary<EcMedia, IMediaStatus_Product_Media_Edges_Node?>> waitUntilImagesAreProcessedInShopify(EcProduct ecProduct, IList<EcMedia> images, CancellationToken cancellationToken)
    {
        var result = new Dictionary<EcMedia, IMediaStatus_Product_Media_Edges_Node?>();
        // Without a product id, no statuses can be read, so the result is empty.
        if (string.IsNullOrEmpty(ecProduct.ShopifyGId))
        {
            return result;
        }

        var stopwatch = Stopwatch.StartNew();
        var pollDelay = MediaStatusMinPollDelay;

        while (true)
        {
            var imageStatusResult = (await _shopifyApiClient.GetMediaStatus(ecProduct.ShopifyGId, cancellationToken));

            foreach (var image in images)
            {
                // Media are matched by global id. Media whose id is null or not present in the
                // response get a null status.
                result[image] = imageStatusResult.Data?.Product?.Media.Edges.FirstOrDefault(m => m.Node.Id.Equals(image.ShopifyGId))?.Node;
            }

            if (!result.Values.Any(isImageProcessing) || stopwatch.Elapsed >= _mediaProcessingTimeOut)
            {
                break;
            }

            // We need to delay a little, if the images are not imported in the first attempt
            await Task.Delay(pollDelay, cancellationToken);
            pollDelay = Math.Min(pollDelay * 2, MediaStatusMaxPollDelay); // Exponential backoff until maximum polling delay
        }

        _logger.LogDebug($"Waited {stopwatch.ElapsedMilliseconds} ms before status {string.Join(',', result.Values.Select(s => s?.Status))}");

        return result;
    }

    /// <summary>
    /// Processing and Uploaded count as not finished yet. Ready, Failed and a null status count as
    /// finished.
    /// </summary>
    private static bool isImageProcessing(IMediaStatus_Product_Media_Edges_Node? imageStatus)
    {
        return imageStatus?.Status == MediaStatus.Processing || imageStatus?.Status == MediaStatus.Uploaded;
    }

    /// <summary>
    /// Turns a final media status into a product error for Failed, or into a warning when the media
    /// is still processing after the timeout. Other statuses add nothing.
    /// </summary>
    private void addImageStatusMessages(EcProduct ecProduct, EcMedia? image, IMediaStatus_Product_Media_Edges_Node? imageStatus)
    {
        if (imageStatus?.Status == MediaStatus.Failed)
        {
            ecProduct.ErrorMessages.Add("The image upload faild with error: " + string.Join(',', imageStatus!.MediaErrors.Select(e => e.Message)) + ", " + Newtonsoft.Json.JsonConvert.SerializeObject(image));
            return;
        }

        if (isImageProcessing(imageStatus))
        {
            // The error is not fatal as the media will be attached to the product - it should eventually become "ready" on Shopifys end
            ecProduct.WarningMessages.Add($"The image is still being processed by Shopify after {_mediaProcessingTimeOut.TotalSeconds:0} seconds. Check the image in Shopify, {Newtonsoft.Json.JsonConvert.SerializeObject(image)}");
        }
    }

    /// <summary>
    /// Requests each media URL and reads the whole body, discarding it, so the server has produced
    /// the image before the store asks for it. Failures and non-success responses are logged at
    /// debug level and ignored, while cancellation is passed on because of the exception filter.
    /// Media without a URL are skipped, and all requests run at the same time.
    /// </summary>
    private async Task warmUpImageCache(IEnumerable<EcMedia> images, CancellationToken cancellationToken)
    {
        var httpClient = _httpClientFactory.CreateClient(ImageCacheClientName);
        await Task.WhenAll(images.Where(i => !string.IsNullOrEmpty(i.Url)).Select(async image =>
        {
            try
            {
                // ResponseHeadersRead lets the status be checked before the body is downloaded, so
                // error responses are not read at all.
                using var response = await httpClient.GetAsync(image.Url, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogDebug($"Warm up of the image cache returned HTTP {(int)response.StatusCode} for {image.Url}");
                    return;
                }

                await using var content = await response.Content.ReadAsStreamAsync(cancellationToken);
                // The warm up of the image cache is only a way of forcing Renraro to start the scaling of the image. The reading of the image does not take a long time, so it is safe to read it.
                await content.CopyToAsync(Stream.Null, cancellationToken);
            }
            catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
            {
                _logger.LogDebug($"Warm up of the image cache failed for {image.Url}: {ex.Message}");
            }
        }));
    }

    /// <summary>
    /// Makes the store's variants match the source variants. Store variants with no matching source
    /// id are deleted, then existing variants are updated, new ones are created and the updated
    /// ones are reordered. Because a product must keep at least one variant, when every store
    /// variant is to be deleted the first is kept. It is then given to the first source variant
    /// without a ShopifyId.
    /// </summary>
    private async Task syncVariants(EcProduct ecProduct, IEnumerable<IGetProductVariants_Product_Variants_Nodes>? shopifyVariants, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId == null)
        {
            throw new Exception($"Error: The ShopifyId is not set at the Renraro Object");
        }

        // Ids are compared case-insensitively. A null shopifyVariants means nothing is deleted.
        var variantToDelete = shopifyVariants?.Where(v => !ecProduct.Variants.Any(x => x.ShopifyGId?.Equals(v.Id, StringComparison.InvariantCultureIgnoreCase) ?? false));
        if (variantToDelete?.Any() ?? false)
        {
            // True when no store variant is in the source. For example, 3 store variants with none
            // in the source delete 2 and keep 1. A product with a single store variant sends no
            // delete call at all.
            var skipLastVariant = variantToDelete.Count() == shopifyVariants?.Count();
            if (shopifyVariants?.Count() > 1)
            {
                await deleteVariants(ecProduct.ShopifyGId, variantToDelete.Skip(skipLastVariant ? 1 : 0).Select(v => v.Id), cancellationToken);
            }

            if (skipLastVariant)
            {
                // It is not allowed to delete all Variants. We'll just update the last variant in the product.
                var ecVariant = ecProduct.Variants.FirstOrDefault(v => v.ShopifyId == null);
                if (ecVariant != null)
                {

                    // The kept store variant's id is given to the source variant and written back
                    // to the source system, so that variant can update the kept store variant
                    // rather than create a new one.
                    ecVariant.ShopifyGId = variantToDelete!.First().Id;
                    await updateProductVariantSyncValues(ecVariant);
                }
            }
        }

        // Split by ShopifyId after the delete step, so any id assigned above decides which list a
        // variant falls into.
        var toBeUpdated = ecProduct.Variants.Where(v => v.ShopifyId != null).ToList();
        await updateVariants(ecProduct.ShopifyGId, toBeUpdated, ecProduct.ErrorMessages, ecSettings, cancellationToken);
        var toBeCreated = ecProduct.Variants.Where(v => v.ShopifyId == null).ToList();
        await createVariants(ecProduct.ShopifyGId, toBeCreated, ProductVariantsBulkCreateStrategy.Default, ecProduct.ErrorMessages, ecSettings, cancellationToken);
        // Only updated variants are reordered, because reorderVariants throws for any variant
        // without a global id.
        await reorderVariants(ecProduct.ShopifyGId, toBeUpdated, ecProduct.ErrorMessages, cancellationToken);
    }
    
    /// <summary>
    /// Deletes product metafields the store has but the source doesn't, matching namespace and key
    /// case-insensitively, and then sets all of the source's non-reference metafields. With a null
    /// store product, as on create, nothing is deleted.
    /// </summary>
    private async Task updateMetafields(EcProduct ecProduct,
        IOperationResult<IGetProductResult>? shopifyProduct, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId == null)
        {
            throw new Exception($"Error: The ShopifyId is not set at the Renraro Object");
        }

        // When reference metafields are set up, they are kept out of deletion here because the
        // later reference pass manages them. Without that setting, every store metafield missing
        // from the source is deleted.
        var toBeDeleted = ecSettings.HasProductReferenceMetafields
            ? shopifyProduct?.Data?.Product?.Metafields.Nodes
                .Where(m => m.Type != "product_reference" && m.Type != "list.product_reference")
            : shopifyProduct?.Data?.Product?.Metafields.Nodes;
        
        var shopifyIds = toBeDeleted?.Where(m =>
                !ecProduct.Metafields.Any(x =>
                    x.Namespace.Equals(m.Namespace, StringComparison.InvariantCultureIgnoreCase) &&
                    x.Key.Equals(m.Key, StringComparison.InvariantCultureIgnoreCase)));

        if (shopifyIds != null && shopifyIds.Any())
        {
            var metafieldsToDelete = new List<MetafieldIdentifierInput>();
            foreach (var shopifyProductMetafield in shopifyIds)
            {
                metafieldsToDelete.Add(new MetafieldIdentifierInput()
                    {OwnerId = ecProduct.ShopifyGId, Key = shopifyProductMetafield.Key, Namespace = shopifyProductMetafield.Namespace});
            }

            await _shopifyApiClient.DeleteMetafields(metafieldsToDelete, cancellationToken);
        }

        // Reference metafields are never written here, even when the setting is off. Only
        // updateMetafieldsForProductReference writes them.
        var metafieldsForUpdate = ecProduct.Metafields.Where(m => !m.IsProductReferenceType).ToList();

        await _metafieldService.SetMetafieldsAsync(ecProduct.ShopifyGId, metafieldsForUpdate, ecProduct.ErrorMessages,
            ecSettings, cancellationToken);
    }

    /// <summary>
    /// Resolves each reference metafield of the product against the given product list, adding
    /// warnings for references that cannot be resolved. It then deletes the store's reference
    /// metafields that the source no longer has and writes the resolved ones. Only metafields of
    /// type product_reference or list.product_reference are compared, so other metafields are left
    /// alone.
    /// </summary>
    private async Task updateMetafieldsForProductReference(EcProduct ecProduct, IEnumerable<EcProduct> ecProductReferences, IOperationResult<IGetProductReferencesResult>? shopifyProduct, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        if (ecProduct.ShopifyGId == null)
        {
            throw new Exception($"Error: The ShopifyId is not set at the Renraro Object");
        }
        
        var metafieldsWithProductReference = ecProduct.Metafields.Where(m => m.IsProductReferenceType).ToList();

        foreach (var metafield in metafieldsWithProductReference)
        {
            metafield.UpdatedProductReferences(ecProductReferences, ecProduct.WarningMessages);
        }
        
        var shopifyMetafields = shopifyProduct?.Data?.Product?.Metafields.Nodes
            .Where(m => m.Type == "product_reference" || m.Type == "list.product_reference");
        
        var shopifyIds = shopifyMetafields?.Where(m =>
            !metafieldsWithProductReference.Any(x =>
                x.Namespace.Equals(m.Namespace, StringComparison.InvariantCultureIgnoreCase) &&
                x.Key.Equals(m.Key, StringComparison.InvariantCultureIgnoreCase)));

        if (shopifyIds != null && shopifyIds.Any())
        {
            var metafieldsToDelete = new List<MetafieldIdentifierInput>();
            foreach (var shopifyProductMetafield in shopifyIds)
            {
                metafieldsToDelete.Add(new MetafieldIdentifierInput()
                    {OwnerId = ecProduct.ShopifyGId, Key = shopifyProductMetafield.Key, Namespace = shopifyProductMetafield.Namespace});
            }

            await _shopifyApiClient.DeleteMetafields(metafieldsToDelete, cancellationToken);
        }
        
        await _metafieldService.SetMetafieldsAsync(ecProduct.ShopifyGId, metafieldsWithProductReference, ecProduct.ErrorMessages, ecSettings, cancellationToken);
    }

    /// <summary>
    /// Gathers, across all given variants, the store metafields that are not in each variant's
    /// source metafields and deletes them in batches of ChunkLimit. It then sets every source
    /// metafield of every variant in one call. A variant without a global id throws before anything
    /// is deleted or set.
    /// </summary>
    private async Task updateVariantsMetafields(IEnumerable<EcVariant> variants, List<string> errorMessages, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        var toBeDeleted = new List<MetafieldIdentifierInput>();
        var toBeSet = new List<(string, EcMetafield)>();
        foreach (var variant in variants)
        {
            if (variant.ShopifyGId == null)
            {
                throw new Exception($"Error: The ShopifyId is not set at the Renraro Variant Object");
            }

            // The store metafields come from ShopifyVariant, which the update path fills. For
            // newly created variants it is null, so nothing is deleted for them.
            var shopifyMetafields = variant.ShopifyVariant?.Metafields.Nodes.Where(m => !variant.Metafields.Any(x => x.Namespace.Equals(m.Namespace, StringComparison.InvariantCultureIgnoreCase) && x.Key.Equals(m.Key, StringComparison.InvariantCultureIgnoreCase)));
            if (shopifyMetafields != null)
            {
                foreach (var shopifyVariantMetafield in shopifyMetafields)
                {
                    toBeDeleted.Add(new MetafieldIdentifierInput()
                        { OwnerId = variant.ShopifyGId, Key = shopifyVariantMetafield.Key, Namespace = shopifyVariantMetafield.Namespace });
                }
            }

            toBeSet.AddRange(variant.Metafields.Select(m => (variant.ShopifyGId!, m)));
        }

        foreach (var deleteMetaFieldBatch in toBeDeleted.Chunk(ChunkLimit))
        {
            await _shopifyApiClient.DeleteMetafields(deleteMetaFieldBatch.ToList(), cancellationToken);
        }

        await _metafieldService.SetMetafieldsAsync(toBeSet, errorMessages, ecSettings, cancellationToken);
    }

    /// <summary>
    /// Builds the update input by merging the source product with the store product read earlier,
    /// sends it, and returns the response data, or null when there is none.
    /// </summary>
    private async Task<IUpdateProductResult?> updateProduct(EcProduct ecProduct, IGetProduct_Product? shopifyProduct, CancellationToken cancellationToken)
    {
        var productInput = ecProduct.ToShopifyModel(shopifyProduct);
        _logger.LogDebug($"Update product id {ecProduct.ShopifyId}: {Newtonsoft.Json.JsonConvert.SerializeObject(productInput)}");
        var updateResponse = await _shopifyApiClient.UpdateProduct(productInput, cancellationToken);
        return updateResponse.Data;
    }

    /// <summary>
    /// Queues the write-back of the product id to the source system only when ShopifyId is set. The
    /// task is awaited later through tasksToWaitFor.
    /// </summary>
    private void updateSyncProductId(EcProduct ecProduct, List<Task> tasksToWaitFor)
    {
        if (!string.IsNullOrEmpty(ecProduct.ShopifyId))
        {
            tasksToWaitFor.Add(_jaldeToClient.UpdateShopifyProductId(ecProduct));
        }
    }

    /// <summary>
    /// Queues the write-back of the store modified date only when one was returned.
    /// getProductsNeedUpdate uses this date to skip the product in later delta runs.
    /// </summary>
    private void updateShopifyModifiedDate(EcProduct ecProduct, List<Task> tasksToWaitFor)
    {
        if (ecProduct.ShopifyModifiedDate.HasValue)
        {
            tasksToWaitFor.Add(_jaldeToClient.UpdateShopifyModifiedDate(ecProduct));
        }
    }

    /// <summary>
    /// Writes the variant's store id back to the source system only when the variant has both a
    /// source id and a ShopifyId.
    /// </summary>
    private async Task updateProductVariantSyncValues(EcVariant ecVariant)
    {
        if (ecVariant.Id != null && !string.IsNullOrEmpty(ecVariant.ShopifyId))
        {
            await _jaldeToClient.UpdateShopifyVariantId(ecVariant);
        }
    }

    /// <summary>
    /// Finds store products that no source product with a ShopifyId refers to, and archives the
    /// active ones when the sync type includes Deactivate. Otherwise it deletes all of them when
    /// the sync type includes Delete. Deactivate wins when both flags are set. The "only" flags
    /// limit the action to products carrying the item-id metafield that isProductCreatedByRenraro
    /// checks.
    /// </summary>
    private async Task deactivateOrDeleteProductsOnlyInShopify(IEnumerable<EcProduct> ecProducts, IEnumerable<IGetProducts_Products_Edges> shopifyProducts, IEcSettings ecSettings, CancellationToken cancellationToken)
    {
        var productsOnlyInShopify = new List<IGetProducts_Products_Edges>();
        // Source products whose ShopifyId was cleared, because their store product was missing or
        // creation failed, are left out, so they don't protect any store product. Ids are compared
        // case-insensitively.
        productsOnlyInShopify.AddRange(shopifyProducts.Where(s => !ecProducts.Where(ec => !string.IsNullOrEmpty(ec.ShopifyId)).Any(ec => ec.ShopifyGId?.Equals(s.Node.Id, StringComparison.InvariantCultureIgnoreCase) ?? false)));

        if (ecSettings.SyncType.HasFlag(SyncTypeEnum.Deactivate))
        {
            // Products that are already archived or in draft are not archived again.
            var productsToArchive = productsOnlyInShopify?.Where(s => s.Node.Status == ProductStatus.Active) ?? new List<IGetProducts_Products_Edges>();
            _logger.LogInformation($"{productsToArchive.Count()} products to be archived");
            foreach (var deactivate in productsToArchive)
            {
                if (!ecSettings.SyncType.HasFlag(SyncTypeEnum.DeactivateOnlyRenraro) || isProductCreatedByRenraro(deactivate))
                {
                    _logger.LogDebug($"Archive product ids: {Newtonsoft.Json.JsonConvert.SerializeObject(deactivate)}");
                    await _shopifyApiClient.ProductChangeStatus(deactivate.Node.Id, ProductStatus.Archived, cancellationToken);
                }
            }

            _logger.LogInformation("End archiving products");
        }
        else if (ecSettings.SyncType.HasFlag(SyncTypeEnum.Delete))
        {
            _logger.LogInformation($"{productsOnlyInShopify?.Count()} products to be deleted");
            // Deletion is not limited by status, so draft and archived products not in the source
            // are deleted too.
            foreach (var delete in productsOnlyInShopify)
            {
                if (!ecSettings.SyncType.HasFlag(SyncTypeEnum.DeleteOnlyRenraro) || isProductCreatedByRenraro(delete))
                {
                    _logger.LogDebug($"Delete product ids: {Newtonsoft.Json.JsonConvert.SerializeObject(delete)}");
                    await _shopifyApiClient.DeleteProduct(new ProductDeleteInput { Id = delete.Node.Id }, cancellationToken);
                }
            }

            _logger.LogInformation("End deleting products");
        }
    }

    /// <summary>
    /// Chooses the products for a delta run. It picks products without a global id, products whose
    /// id the store doesn't have, after clearing the product's and variants' ShopifyId, and
    /// products with no stored modified date. Products found in the store with a modified date are
    /// left out. For example, a product synced before, with a stored date, is skipped, while the
    /// same product after its date was cleared is picked again.
    /// </summary>
    private IEnumerable<EcProduct> getProductsNeedUpdate(IEnumerable<EcProduct> ecProducts, IEnumerable<IGetProducts_Products_Edges> shopifyProducts, CancellationToken cancellationToken)
    {
        var productsNeedUpdate = new List<EcProduct>();

        foreach (var ecProduct in ecProducts)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (ecProduct.ShopifyGId == null)
            {
                productsNeedUpdate.Add(ecProduct);
            }
            else
            {
                // Linear search by exact global id, so the cost grows with source products times
                // store products.
                var shopifyProduct = shopifyProducts.FirstOrDefault(p => p.Node.Id.Equals(ecProduct.ShopifyGId));
                if (shopifyProduct == null)
                {
                    _logger.LogInformation($"The product {ecProduct.Title} has shopify id {ecProduct.ShopifyId} in Renraro but is not found in shopify. The product will be created with a new id");
                    // Clearing the ids makes syncProducts take the create path for the product and
                    // createVariants create all its variants.
                    ecProduct.ShopifyId = null;
                    foreach (var variant in ecProduct.Variants)
                    {
                        variant.ShopifyId = null;
                    }

                    productsNeedUpdate.Add(ecProduct);
                }
                else
                {
                    var getFromShopity = !ecProduct.ShopifyModifiedDate.HasValue;

                    if (getFromShopity)
                    {
                        productsNeedUpdate.Add(ecProduct);
                    }
                }
            }
        }

        return productsNeedUpdate;
    }

    /// <summary>
    /// Returns every source product for a full run, clearing the product's and variants' ShopifyId
    /// when its global id is not found in the store, so it is created again.
    /// </summary>
    private IEnumerable<EcProduct> getAllProducts(IEnumerable<EcProduct> ecProducts, IEnumerable<IGetProducts_Products_Edges> shopifyProducts, CancellationToken cancellationToken)
    {
        var allProducts = new List<EcProduct>();

        foreach (var ecProduct in ecProducts)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (ecProduct.ShopifyGId != null)
            {
                var shopifyProduct = shopifyProducts.FirstOrDefault(p => p.Node.Id.Equals(ecProduct.ShopifyGId));
                if (shopifyProduct == null)
                {
                    _logger.LogInformation($"The product {ecProduct.Title} has shopify id {ecProduct.ShopifyId} in Renraro but is not found in shopify. The product will be created with a new id");
                    ecProduct.ShopifyId = null;
                    foreach (var variant in ecProduct.Variants)
                    {
                        variant.ShopifyId = null;
                    }
                }
            }

            allProducts.Add(ecProduct);
        }

        return allProducts;
    }

    /// <summary>
    /// True when the store product has a metafield whose key matches the item-id key, ignoring case
    /// by the current culture.
    /// </summary>
    private static bool isProductCreatedByRenraro(IGetProducts_Products_Edges productOnlyInShopify)
    {
        return productOnlyInShopify.Node.Metafields.Nodes.Any(m => m.Key.Equals("Renraro-App-Data.ItemId", StringComparison.CurrentCultureIgnoreCase));
    }
}
