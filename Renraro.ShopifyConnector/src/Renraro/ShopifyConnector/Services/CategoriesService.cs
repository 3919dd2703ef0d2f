/*
 * Copies backend categories into Shopify collections and returns them with their Shopify ids and
 * modified dates filled in. Backend categories and Shopify collections are fetched concurrently.
 * Each category is then updated or created in a capped parallel loop, its plain metafields are
 * written, and messages are reported back to the backend. Collection-reference metafields are
 * written in a second pass, after newly created categories have their ShopifyGId. Finally,
 * collections that match no backend category are unpublished or deleted, depending on the
 * sync-type flags; helpers queue such calls on a tasksToWaitFor list that their caller awaits.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;
using StrawberryShake;

namespace Renraro.ShopifyConnector.Services;

public class CategoriesService : ICategoriesService
{
    private readonly IJaldeToClient _jaldeToClient;
    private readonly IShopifyApiClient _shopifyApiClient;
    private readonly IMetafieldService _metafieldService;
    private readonly ITranslationsService _translationsService;
    private readonly ILogger<CategoriesService> _logger;
    /// <summary>
    /// Upper bound on concurrent work in both parallel loops; the constructor keeps it at 1 or
    /// more.
    /// </summary>
    private readonly int _maxParallelCategories;

    /// <summary>
    /// Reads the options once. A configured MaxParallelUpdates of 0 or below becomes 1, e.g.
    /// Math.Max(1, 0) = 1, so the parallel loops never receive an invalid degree.
    /// </summary>
    public CategoriesService(
        IJaldeToClient jaldeToClient,
        IShopifyApiClient shopifyApiClient,
        IMetafieldService metafieldService,
        ITranslationsService translationsService,
        IOptions<ShopifyApiOptions> shopifyApiOptions,
        ILogger<CategoriesService> logger)
    {
        _jaldeToClient = jaldeToClient;
        _shopifyApiClient = shopifyApiClient;
        _metafieldService = metafieldService;
        _translationsService = translationsService;
        _logger = logger;

        // Maximum number of categories to operate on in parallel.
        _maxParallelCategories = Math.Max(1, shopifyApiOptions.Value.MaxParallelUpdates);
    }

    /// <summary>
    /// Returns the synced backend categories. When the settings have no category mapping it returns
    /// an empty list without calling the backend or Shopify. The Shopify publications are passed
    /// through to the publish, unpublish and deactivate calls.
    /// </summary>
    public async Task<IEnumerable<EcCategory>> UpdateAndGetCategoriesAsync(
        IEcSettings ecSettings,
        IEnumerable<IGetSalesChannels_Publications_Edges> shopifyPublications,
        bool fullSyncNeeded,
        CancellationToken cancellationToken)
    {
        if (!ecSettings.HasCategoryMapping)
        {
            return new List<EcCategory>();
        }

        _logger.LogDebug("Start syncing Categories");

        // Both requests are started before either is awaited, so the backend and Shopify fetches
        // overlap.
        var renraroCategoriesTask = _jaldeToClient.GetCategories(ecSettings);
        var shopifyCategoriesTask = _shopifyApiClient.GetCollections(cancellationToken);

        // A null backend result becomes an empty list, so the loops do nothing. The later delete
        // or deactivate step then treats every Shopify collection as unmatched.
        var ecCategories = await renraroCategoriesTask ?? new List<EcCategory>();
        var shopifyCategories = await shopifyCategoriesTask;

        var total = ecCategories.Count();

        _logger.LogInformation($"{total} categories to be synchronized ({_maxParallelCategories} in parallel)");

        var count = 0;

        // Each Renraro category is independent at this stage (collection references are synced afterwards), so
        // the per-category work is run in parallel, but capped.
        var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = _maxParallelCategories, CancellationToken = cancellationToken };

        await Parallel.ForEachAsync(ecCategories, parallelOptions, async (ecCategory, ct) =>
        {
            // The lambda runs on several threads, so the counter is advanced atomically; the
            // logged numbers can appear out of order.
            _logger.LogDebug($"Category {Interlocked.Increment(ref count)} out of {total}: {ecCategory.Title}");

            try
            {
                // Matches on the Shopify global id. A category with no id, or an id no longer
                // present in Shopify, gets null here and takes the create branch.
                var shopifyCategory = shopifyCategories.FirstOrDefault(c => c.Node.Id == ecCategory.ShopifyGId);

                // Collects side calls queued by the helpers, such as backend id updates and
                // metafield deletions. Each iteration has its own list, so no list is shared
                // between threads.
                var tasksToWaitFor = new List<Task>();

                // Updates only when the category has an id and that id exists among the fetched
                // collections; the translations are read first so updateCategory can pass them on.
                if (!string.IsNullOrEmpty(ecCategory.ShopifyGId) && shopifyCategory != null)
                {
                    // Get locale translations for the category. Key is ex "nb-NO"
                    var translations = await _shopifyApiClient.GetTranslations(ecCategory.ShopifyGId, ecSettings.LocalizeLanguages, ct);

                    // Does nothing unless the Update flag is set.
                    await updateCategory(ecCategory, shopifyPublications, translations, ecSettings, tasksToWaitFor, ct);
                }
                else
                {
                    // Sets ShopifyGId when Shopify returns the created collection. It leaves the
                    // id unchanged if the Add flag is off.
                    await createCategory(ecCategory, shopifyPublications, ecSettings, tasksToWaitFor, ct);

                    // Get locale translations for the category. Key is ex "nb-NO"
                    var translations = await _shopifyApiClient.GetTranslations(ecCategory.ShopifyGId, ecSettings.LocalizeLanguages, ct);
                }

                // Skipped when no Shopify id exists, e.g. creation was disabled or returned no
                // collection. Collection-reference metafields are left out here and written by
                // syncCollectionReference.
                if (ecCategory.ShopifyGId != null)
                {
                    await _metafieldService.SetMetafieldsAsync(
                        ecCategory.ShopifyGId,
                        ecCategory.Metafields.Where(m => !m.IsCollectionReferenceType).ToList(),
                        ecCategory.ErrorMessages,
                        ecSettings,
                        ct);
                }

                // Awaited before reporting, so failures of the queued calls reach the catch below
                // and are recorded on this category.
                await Task.WhenAll(tasksToWaitFor);

                await logWarningsAndErrors(ecSettings, ecCategory);
            }
            catch (Exception e)
            {
                // Any exception from this category is recorded on it and reported to the backend;
                // the loop carries on with the other categories.
                var errorMsg = $"The category {ecCategory.Title} failed with error message: {e.Message}";
                _logger.LogError(errorMsg);
                ecCategory.ErrorMessages.Add(errorMsg);

                await logWarningsAndErrors(ecSettings, ecCategory);
            }
        });

        // Runs only after every category has been processed, so references can resolve to ids
        // assigned during creation.
        await syncCollectionReference(ecCategories, ecSettings, cancellationToken);

        _logger.LogDebug($"{ecCategories.Count()} Categories synced");

        // A separate list for the removal calls, awaited once at the end.
        var tasksToWaitFor = new List<Task>();

        // When both Deactivate and Delete are set, only deactivation runs, because it is checked
        // first.
        if (ecSettings.CategorySyncType.HasFlag(SyncTypeEnum.Delete) ||
            ecSettings.CategorySyncType.HasFlag(SyncTypeEnum.Deactivate))
        {
            // Selects collections whose id is no backend category's ShopifyGId. Example: Shopify
            // has A and B, backend ids are {A, null}, so B is selected. The query is lazy and is
            // enumerated inside the helper.
            var shopifyCategoriesToDelete = shopifyCategories.Where(sc => !ecCategories.Select(ec => ec.ShopifyGId).Contains(sc.Node.Id));

            if (ecSettings.CategorySyncType.HasFlag(SyncTypeEnum.Deactivate))
            {
                // Only queues unpublish calls; they are awaited below.
                deactivateCategory(ecSettings, shopifyCategoriesToDelete, shopifyPublications, tasksToWaitFor, cancellationToken);
            }
            else if (ecSettings.CategorySyncType.HasFlag(SyncTypeEnum.Delete))
            {
                deleteCategory(ecSettings, shopifyCategoriesToDelete, tasksToWaitFor, cancellationToken);
            }
        }

        await Task.WhenAll(tasksToWaitFor);

        return ecCategories;
    }

    /// <summary>
    /// Queues one delete per unmatched collection without awaiting; the caller awaits
    /// tasksToWaitFor.
    /// </summary>
    private void deleteCategory(IEcSettings ecSettings,
        IEnumerable<IGetCollections_Collections_Edges> categoriesToDelete,
        List<Task> tasksToWaitFor,
        CancellationToken cancellationToken)
    {
        // Serializing enumerates the lazy query once just for logging.
        _logger.LogDebug($"Delete category ids: {JsonConvert.SerializeObject(categoriesToDelete)}");

        foreach (var category in categoriesToDelete)
        {
            // With DeleteOnlyRenraro, collections without the item-id metafield are kept.
            if (ecSettings.CategorySyncType.HasFlag(SyncTypeEnum.DeleteOnlyRenraro))
            {
                // check if this collection is created by Renraro...
                if (isCategoryCreatedByRenraro(category) == false)
                {
                    continue;
                }
            }

            tasksToWaitFor.Add(
                _shopifyApiClient.DeleteCollection(new CollectionDeleteInput { Id = category.Node.Id }, cancellationToken)
            );
        }
    }

    /// <summary>
    /// Unpublishes unmatched collections from the given sales channels instead of deleting them;
    /// calls are queued for the caller to await.
    /// </summary>
    private void deactivateCategory(IEcSettings ecSettings,
        IEnumerable<IGetCollections_Collections_Edges> categoriesToDelete,
        IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels,
        List<Task> tasksToWaitFor,
        CancellationToken cancellationToken)
    {
        // Only collections published somewhere are unpublished; a null count compares false and is
        // skipped.
        var categoriesToDeactivate = categoriesToDelete.Where(c => c.Node.AvailablePublicationsCount?.Count > 0);

        // Built once and reused for every collection, listing every supplied publication.
        var salesChannels =
            new List<PublicationInput>(shopifySalesChannels.Select(p => new PublicationInput
            {
                PublicationId = p.Node.Id
            }));

        foreach (var category in categoriesToDeactivate)
        {
            // With DeactivateOnlyRenraro, collections without the item-id metafield stay
            // published.
            if (ecSettings.CategorySyncType.HasFlag(SyncTypeEnum.DeactivateOnlyRenraro))
            {
                // check if this collection is creaed by Renraro...
                if (isCategoryCreatedByRenraro(category) == false)
                {
                    continue;
                }
            }

            tasksToWaitFor.Add(_shopifyApiClient.PublishableUnpublish(category.Node.Id, salesChannels, cancellationToken));
            _logger.LogDebug($"Deactivate category id {category.Node.Id}: {JsonConvert.SerializeObject(category)}");
        }
    }

    /// <summary>
    /// Creates a Shopify collection for a category that has no matching collection, then publishes
    /// it and writes translations. Without the Add flag it returns with no changes.
    /// </summary>
    private async Task createCategory(EcCategory category,
        IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels,
        IEcSettings ecSettings,
        List<Task> tasksToWaitFor,
        CancellationToken cancellationToken)
    {
        if (ecSettings.CategorySyncType.HasFlag(SyncTypeEnum.Add) == false)
        {
            return;
        }

        // A stale ShopifyId is cleared before the model is built, so the collection is created as
        // new.
        if (!string.IsNullOrEmpty(category.ShopifyId))
        {
            // Log info that Renraro.App-Data has this Shopify id but that the Shopify id do not exists in Shopify.
            // This scenario can occur if The Shopify category is deleted manual, and not from the connector
            // When this scenario eccour we can just continue, and the category will be created as a new category in Shopify
            _logger.LogInformation(
                $"The Category '{category.Title}' has a SyncId '{category.ShopifyGId}', but the Id do not exist i Shopify. The category will be created as a new category");
            category.ShopifyId = null;
        }

        // Built after the id is cleared, so the model reflects the reset.
        var categoryToCreate = (await category.ToGrapqlModel());

        _logger.LogDebug($"Create Category: {JsonConvert.SerializeObject(categoryToCreate)}");

        var response = (await _shopifyApiClient.CreateCollection(categoryToCreate, cancellationToken))
            .Data?.CollectionCreate?.Collection;
        // Null when Shopify returned no collection; the caller then skips metafields.
        category.ShopifyGId = response?.Id;
        category.ShopifyModifiedDate = response?.UpdatedAt;

        if (category.ShopifyGId != null)
        {
            // Publishes to the category's channels and then unpublishes from the rest. Both steps
            // always run here, whereas updateCategory runs them only when "SalesChannels" is
            // mapped.
            await _shopifyApiClient.PublishablePublish(category.ShopifyGId,
                category.GetPublicationInputs(shopifySalesChannels), cancellationToken);
            await _shopifyApiClient.PublishableUnpublish(category.ShopifyGId,
                category.GetUnpublicationInputs(shopifySalesChannels), cancellationToken);
        }

        // Translations use the values Shopify returned. Existing translations are null because the
        // collection is new.
        if (response != null)
        {
            await _translationsService.Translations(ecSettings.CategoryFieldMapped,
                category.ShopifyGId,
                category.Translations,
                response.DescriptionHtml,
                response.Handle,
                null,
                response.Title,
                response.Seo.Title,
                response.Seo.Description,
                cancellationToken,
                null);
        }

        // Queues the backend write of the id only when ShopifyId is non-empty.
        updateCategorySyncValues(category, tasksToWaitFor);
    }

    /// <summary>
    /// Second pass that writes collection-reference metafields for every category, with the same
    /// parallel cap. It is skipped when the settings have none.
    /// </summary>
    private async Task syncCollectionReference(IEnumerable<EcCategory> ecCollections,
        IEcSettings ecSettings,
        CancellationToken cancellationToken)
    {
        if (!ecSettings.HasCollectionReferenceMetafields)
        {
            return;
        }

        try
        {
            var total = ecCollections.Count();
            _logger.LogInformation($"{total} collections to be synchronized with 'collection reference' metafields ({_maxParallelCategories} in parallel)");

            var count = 0;

            var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = _maxParallelCategories, CancellationToken = cancellationToken };

            await Parallel.ForEachAsync(ecCollections, parallelOptions, async (ecCollection, ct) =>
            {
                _logger.LogInformation($"Collection reference {Interlocked.Increment(ref count)} out of {total}: {ecCollection.Title}");

                try
                {
                    // Categories still without a Shopify id only get their messages reported.
                    if (!string.IsNullOrEmpty(ecCollection.ShopifyGId))
                    {
                        // Re-reads the collection so the comparison sees the metafields written in
                        // the first pass.
                        var shopifyCollection = await _shopifyApiClient.GetCollection(ecCollection.ShopifyGId, ct);
                        await updateMetafieldsForCollectionReference(ecCollection, ecCollections, shopifyCollection, ecSettings, ct);
                    }

                    await logWarningsAndErrors(ecSettings, ecCollection);
                }
                catch (Exception e)
                {
                    var errorMsg = $"The collection reference {ecCollection.Title} failed with error message: {e.Message}";
                    _logger.LogError(errorMsg);
                    ecCollection.ErrorMessages.Add(errorMsg);

                    await logWarningsAndErrors(ecSettings, ecCollection);
                }
            });
        }
        catch (Exception e)
        {
            _logger.LogError(e.Message);
        }

        _logger.LogInformation("End synchronizing collection references");
    }

    /// <summary>
    /// Resolves the category's reference metafields against all categories and then sets them.
    /// Beforehand it deletes Shopify reference metafields that the category no longer has.
    /// </summary>
    private async Task updateMetafieldsForCollectionReference(EcCategory ecCollection,
        IEnumerable<EcCategory> ecCollectionReferences,
        IOperationResult<IGetCollectionResult> shopifyCollection,
        IEcSettings ecSettings,
        CancellationToken cancellationToken)
    {
        // Thrown into the caller's catch, which records the message on the category.
        if (ecCollection.ShopifyGId == null) throw new Exception("Error: The ShopifyId is not set at the Renraro Object");

        var metafieldsWithCollectionReference = ecCollection.Metafields
            .Where(m => m.IsCollectionReferenceType);

        foreach (var metafield in metafieldsWithCollectionReference)
        {
            // Each reference metafield is updated from the full category list; problems are added
            // as warnings.
            metafield.UpdatedCollectionReferences(ecCollectionReferences, ecCollection.WarningMessages);
        }

        // Only collection_reference and list.collection_reference metafields from Shopify are
        // candidates for deletion.
        var metafieldsWithCollectionReferenceFromShopify =
            shopifyCollection?.Data?.Collection?.Metafields.Nodes
                .Where(m => m.Type == "collection_reference" || m.Type == "list.collection_reference");

        // Keeps a Shopify metafield when the backend has one with the same namespace and key,
        // ignoring case. Example: Shopify custom.related matches backend Custom.Related and is not
        // deleted.
        var metafieldsToDelete = metafieldsWithCollectionReferenceFromShopify?
            .Where(m =>
                !metafieldsWithCollectionReference.Any(x =>
                    x.Namespace.Equals(m.Namespace, StringComparison.InvariantCultureIgnoreCase) &&
                    x.Key.Equals(m.Key, StringComparison.InvariantCultureIgnoreCase)));

        if (metafieldsToDelete != null && metafieldsToDelete.Any())
        {
            var metafieldOwners = new List<MetafieldIdentifierInput>();
            foreach (var metafield in metafieldsToDelete)
            {
                metafieldOwners.Add(
                    new MetafieldIdentifierInput
                    {
                        OwnerId = ecCollection.ShopifyGId,
                        Key = metafield.Key,
                        Namespace = metafield.Namespace
                    });
            }

            // Awaited before the set call, so deletions finish before new values are written.
            await _shopifyApiClient.DeleteMetafields(metafieldOwners, cancellationToken);
        }

        await _metafieldService.SetMetafieldsAsync(ecCollection.ShopifyGId,
            metafieldsWithCollectionReference.ToList(),
            ecCollection.ErrorMessages,
            ecSettings,
            cancellationToken);
    }

    /// <summary>
    /// Queues, without awaiting, the backend update of the category's Shopify id; the caller awaits
    /// tasksToWaitFor.
    /// </summary>
    private void updateCategorySyncValues(EcCategory ecCategory, List<Task> tasksToWaitFor)
    {
        if (!string.IsNullOrEmpty(ecCategory.ShopifyId))
        {
            tasksToWaitFor.Add(_jaldeToClient.UpdateShopifyCategoryId(ecCategory));
        }
    }

    /// <summary>
    /// Updates an existing collection. It needs the Update flag and a ShopifyGId; otherwise it
    /// returns without changes.
    /// </summary>
    private async Task updateCategory(EcCategory category,
        IEnumerable<IGetSalesChannels_Publications_Edges> shopifySalesChannels,
        ShopifyTranslations existingTranslations,
        IEcSettings ecSettings,
        List<Task> tasksToWaitFor,
        CancellationToken cancellationToken)
    {
        if (!ecSettings.CategorySyncType.HasFlag(SyncTypeEnum.Update) || category.ShopifyGId == null)
        {
            return;
        }

        // The current collection serves both SetUpdateFlag and the metafield deletion further
        // down.
        var shopifyCollection = await _shopifyApiClient.GetCollection(category.ShopifyGId, cancellationToken);
        category.SetUpdateFlag(shopifyCollection);

        var updateCategory = await category.ToGrapqlModel();

        // When the model has no Id, nothing is sent and no metafields are deleted.
        if (updateCategory.Id != null)
        {
            _logger.LogDebug($"Update category id {category.ShopifyId}: {JsonConvert.SerializeObject(updateCategory)}");

            // Publication changes are applied only when the "SalesChannels" field is mapped.
            if (ecSettings.CategoryFieldMapped.Contains("SalesChannels"))
            {
                // Renraro Sales channels sync (updated to be able to handle unpublish)
                await _shopifyApiClient.PublishablePublish(updateCategory.Id,
                    category.GetPublicationInputs(shopifySalesChannels), cancellationToken);
                await _shopifyApiClient.PublishableUnpublish(updateCategory.Id,
                    category.GetUnpublicationInputs(shopifySalesChannels), cancellationToken);
            }

            var updateResponse = (await _shopifyApiClient.UpdateCollection(updateCategory, cancellationToken))
                .Data?.CollectionUpdate?.Collection;
            // Left null when Shopify returns no collection.
            category.ShopifyModifiedDate = updateResponse?.UpdatedAt;

            // Existing translations are passed here, unlike on create, where there are none yet.
            if (updateResponse != null)
            {
                await _translationsService.Translations(ecSettings.CategoryFieldMapped,
                    category.ShopifyGId,
                    category.Translations,
                    updateResponse.DescriptionHtml,
                    updateResponse.Handle,
                    null,
                    updateResponse.Title,
                    updateResponse.Seo.Title,
                    updateResponse.Seo.Description,
                    cancellationToken,
                    existingTranslations);
            }

            // Queued, not awaited, so the deletion can overlap the caller's metafield write. It
            // only removes keys absent from the backend category, so the two touch different
            // metafields.
            deleteMetafields(category, shopifyCollection, tasksToWaitFor, cancellationToken);

            updateCategorySyncValues(category, tasksToWaitFor);
        }
    }

    /// <summary>
    /// Queues deletion of every Shopify metafield, in any namespace or type, whose namespace and
    /// key (ignoring case) are absent from the category's metafields.
    /// </summary>
    private void deleteMetafields(EcCategory category,
        IOperationResult<IGetCollectionResult> shopifyCollection,
        List<Task> tasksToWaitFor,
        CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(category.ShopifyGId))
        {
            return;
        }

        // Null when the collection result carries no data; then nothing is queued.
        var metafieldsToDelete = shopifyCollection?.Data?.Collection?.Metafields.Nodes
                .Where(m =>
                    !category.Metafields.Any(x =>
                        x.Namespace.Equals(m.Namespace, StringComparison.InvariantCultureIgnoreCase) &&
                        x.Key.Equals(m.Key, StringComparison.InvariantCultureIgnoreCase)));

        if (metafieldsToDelete != null && metafieldsToDelete.Any())
        {
            var metafieldOwners = new List<MetafieldIdentifierInput>();
            foreach (var metafield in metafieldsToDelete)
            {
                metafieldOwners.Add(
                    new MetafieldIdentifierInput
                    {
                        OwnerId = category.ShopifyGId,
                        Key = metafield.Key,
                        Namespace = metafield.Namespace
                    });
            }

            tasksToWaitFor.Add(_shopifyApiClient.DeleteMetafields(metafieldOwners, cancellationToken));
        }
    }

    /// <summary>
    /// Logs the category's errors and warnings and always writes a message to the backend.
    /// </summary>
    private async Task logWarningsAndErrors(IEcSettings ecSettings, EcCategory ecCategory)
    {
        var msg = string.Empty;

        if (ecCategory.ErrorMessages.Any())
        {
            // Messages are joined with commas. Errors ["a","b"] and warnings ["c"] give "Errors:
            // a,bWarnings: c", since no separator is added between the parts.
            var errors = $"Errors: {string.Join(',', ecCategory.ErrorMessages.Select(e => e))}";
            _logger.LogWarning($"Category {ecCategory.Title}: {errors}");
            msg = $"{errors}";
        }

        if (ecCategory.WarningMessages.Any())
        {
            var warnings = $"Warnings: {string.Join(',', ecCategory.WarningMessages.Select(e => e))}";
            _logger.LogWarning($"Category {ecCategory.Title}: {warnings}");
            msg += $"{warnings}";
        }

        // The combined text is sent only when UpdateCategorySyncMsg is set. Otherwise, or with no
        // messages, an empty string is written, which replaces whatever message was stored before.
        if (!string.IsNullOrEmpty(msg) && ecSettings.UpdateCategorySyncMsg)
        {
            await _jaldeToClient.UpdateCategoryErrorMessage(ecCategory.Id, msg, ecSettings.CategorySyncMsgAsString);
        }
        else
        {
            await _jaldeToClient.UpdateCategoryErrorMessage(ecCategory.Id, string.Empty, ecSettings.CategorySyncMsgAsString);
        }
    }

    // Look for a custom metafield that only Renraro would create
    // (GetCollections reads only the Renraro-App-Data.ItemId metafields; a key comes without its namespace)
    private static bool isCategoryCreatedByRenraro(IGetCollections_Collections_Edges category)
    {
        // A collection with no metafield nodes returns false, so the OnlyRenraro flags leave it
        // untouched.
        return category.Node.Metafields.Nodes
            .Any(m => m.Key.Equals(EcMetafieldDefinition.ItemIdKey, StringComparison.CurrentCultureIgnoreCase));
    }
}
