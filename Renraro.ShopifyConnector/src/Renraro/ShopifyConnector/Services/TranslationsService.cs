/*
 * Pushes translations to Shopify by comparing them with the translations Shopify already holds. An
 * incoming translation is registered when its value differs from the stored one, and a stored
 * translation with no incoming counterpart is deleted. Translations handles a product's standard
 * fields, and MetafieldTranslations handles a metafield's single "value" key. OptionTranslations
 * handles option and option value names, and fetches their stored translations itself. Each method
 * collects its register and delete calls as tasks and awaits them together at the end, so those
 * calls run concurrently in no set order.
 */
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.Model.Extensions;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

public class TranslationsService : ITranslationsService
{
    private readonly IShopifyApiClient _shopifyApiClient;
    private readonly ILogger<MetafieldService> _logger;

    public TranslationsService(IShopifyApiClient shopifyApiClient, ILogger<MetafieldService> logger)
    {
        _shopifyApiClient = shopifyApiClient;
        _logger = logger;
    }

    /// <summary>
    /// Syncs product field translations for one resource. The six string parameters give the source
    /// text for the keys body_html, handle, product_type, title, meta_title and meta_description.
    /// fieldMapped holds lower-case names without underscores and limits which stored translations
    /// may be deleted. When existingTranslations is null, nothing is deleted and every translation
    /// with a known key and a non-empty source text is registered.
    /// </summary>
    public async Task Translations(
        HashSet<string> fieldMapped,
        string resourceId,
        List<EcTranslation> translations,
        string bodyHtml, string handle, string productType, string title, string seoTitle, string seoDescription,
        CancellationToken cancellationToken,
        ShopifyTranslations? existingTranslations = null)
    {
        // Without a resource id there is nothing to register against, so the method returns before
        // making any call.
        if (string.IsNullOrEmpty(resourceId))
        {
            return;
        }

        var tasksToWaitFor = new List<Task>();

        var translationInput = new List<TranslationInput>();

        // A key outside the six listed cases leaves originalValue null, so that translation is
        // never registered.
        foreach (var translation in translations)
        {
            string? originalValue = null;
            switch (translation.Key)
            {
                case "body_html":
                    {
                        originalValue = bodyHtml;
                        break;
                    }
                case "handle":
                    {
                        originalValue = handle;
                        break;
                    }
                case "product_type":
                    {
                        originalValue = productType;
                        break;
                    }
                case "title":
                    {
                        originalValue = title;
                        break;
                    }
                case "meta_title":
                    {
                        originalValue = seoTitle;
                        break;
                    }
                case "meta_description":
                    {
                        originalValue = seoDescription;
                        break;
                    }
            }

            // The stored translation is matched on key, and on locale ignoring case; resource id
            // is not compared here, unlike in the deletion pass below.
            var existingTranslation = existingTranslations?.FirstOrDefault(t => t.Key == translation.Key &&
                            t.Locale.Equals(translation.Locale, StringComparison.InvariantCultureIgnoreCase));

            // Sent when the source text is non-empty and the value differs from the stored one;
            // with no stored match, Equals(null) is false, so it is sent. Example: an incoming de
            // title "Hut" is skipped against a stored "Hut" and sent against a stored "Mütze".
            if (!string.IsNullOrEmpty(originalValue) && !translation.Value.Equals(existingTranslation?.Value))
            {
                translationInput.Add(translation.ToShopifyModel(originalValue));
            }
        }

        // All changed keys and locales for the resource go in one register call, and no call is
        // made when nothing changed.
        if (translationInput.Any())
            tasksToWaitFor.Add(_shopifyApiClient.TranslationsRegister(resourceId, translationInput, cancellationToken));

        if (existingTranslations is not null)
        {
            // Metafield "value" keys are left to MetafieldTranslations, so this pass never deletes
            // them.
            foreach (var existingTranslation in existingTranslations
                .Where(t => t.ResourceId == resourceId && t.Key != "value"))
            {
                // Only update translations for fields that has been mapped.
                switch (existingTranslation.Key)
                {
                    // A continue inside these cases moves on to the next stored translation and
                    // keeps it; keys not listed fall through and may be deleted.
                    case "body_html":
                        {
                            if (!fieldMapped.Contains("bodyhtml")) continue;
                            break;
                        }

                    case "handle":
                        {
                            if (!fieldMapped.Contains("handle")) continue;
                            break;
                        }

                    case "product_type":
                        {
                            if (!fieldMapped.Contains("producttype")) continue;
                            break;
                        }

                    case "title":
                        {
                            if (!fieldMapped.Contains("title")) continue;
                            break;
                        }

                    case "meta_title":
                        {
                            if (!fieldMapped.Contains("seotitle")) continue;
                            break;
                        }

                    case "meta_description":
                        {
                            if (!fieldMapped.Contains("seodescription")) continue;
                            break;
                        }
                }

                // A stored translation is deleted when no incoming translation has the same key
                // and, ignoring case, the same locale; e.g. a stored "fr" handle is kept if an
                // incoming "FR" handle exists.
                if (!translations
                    .Any(t => t.Key == existingTranslation.Key &&
                              t.Locale.Equals(existingTranslation.Locale, StringComparison.InvariantCultureIgnoreCase)))
                {
                    tasksToWaitFor.Add(_shopifyApiClient.DeleteTranslation(
                        existingTranslation.ResourceId,
                        existingTranslation.Key,
                        existingTranslation.Locale,
                        cancellationToken));
                }
            }
        }

        // An empty list completes at once; if any call fails, the awaited task faults only after
        // all the calls have finished.
        await Task.WhenAll(tasksToWaitFor);
    }

    /// <summary>
    /// Runs the same register-and-delete pass as Translations, but for the single "value" key of a
    /// metafield resource, with originalValue as the source text for every locale.
    /// </summary>
    public async Task MetafieldTranslations(
        string resourceId,
        string originalValue,
        List<EcTranslation> translations,
        ShopifyTranslations? existingTranslations,
        CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(resourceId))
        {
            return;
        }

        var tasksToWaitFor = new List<Task>();

        var translationInput = new List<TranslationInput>();

        foreach (var translation in translations)
        {
            // Here the stored match needs the same resource id and an exactly equal locale, while
            // the deletion pass below compares locales ignoring case.
            var existingTranslation = existingTranslations?.FirstOrDefault(t => t.ResourceId == resourceId &&
                            t.Key == "value" &&
                             t.Locale == translation.Locale);

            // An empty originalValue suppresses every registration, though stored translations can
            // still be deleted below.
            if (!string.IsNullOrEmpty(originalValue) && !translation.Value.Equals(existingTranslation?.Value))
            {
                translationInput.Add(translation.ToShopifyModel(originalValue));
            }
        }

        if (translationInput.Any())
            tasksToWaitFor.Add(_shopifyApiClient.TranslationsRegister(resourceId, translationInput, cancellationToken));

        if (existingTranslations is not null)
        {
            foreach (var existingTranslation in existingTranslations
                .Where(t => t.ResourceId == resourceId && t.Key == "value"))
            {
                // Any stored "value" translation whose locale no longer appears among the incoming
                // translations is removed.
                if (!translations
                    .Any(t => t.Locale.Equals(existingTranslation.Locale, StringComparison.InvariantCultureIgnoreCase)))
                {
                    tasksToWaitFor.Add(_shopifyApiClient.DeleteTranslation(
                        existingTranslation.ResourceId,
                        existingTranslation.Key,
                        existingTranslation.Locale,
                        cancellationToken));
                }
            }
        }

        await Task.WhenAll(tasksToWaitFor);
    }

    /// <summary>
    /// Matches the dimensions sent to Shopify with the product options it returned and writes each
    /// match's Shopify id into the dimension and its option values. It then syncs the "name"
    /// translations at both levels. The ids are written into the passed-in objects, so callers see
    /// ShopifyGId set afterwards.
    /// </summary>
    public async Task OptionTranslations(
        List<EcVariantDimension> variantDimensions,
        IReadOnlyList<IGetProduct_Product_Options>? options,
        IEcSettings settings,
        CancellationToken cancellationToken)
    {
        var tasksToWaitFor = new List<Task>();

        // A count mismatch is only logged, and processing goes on with whatever matches by name.
        // When options is null, the int is compared with null, which is always unequal, so the
        // message is logged.
        if (variantDimensions.Count() != options?.Count())
        {
            _logger.LogDebug($"The number of VariantDimensions sendt to and returnt from 'CreateProduct' is not the same: Number send {variantDimensions.Count()}, number returnd {options?.Count()}");
        }

        // Flattens the options to each option id followed by its value ids; e.g. option O1 with
        // values V1 and V2 gives O1, V1, V2, so one fetch covers both levels.
        var optionIds = options?.SelectMany(o => o.OptionValues.Select(v => v.Id).Prepend(o.Id));
        // A null option list becomes an empty id list. This fetch is awaited before any
        // comparison, because every register and delete decision below reads its result.
        ShopifyTranslations shopifyTranslations = await _shopifyApiClient
            .GetTranslations(optionIds ?? Array.Empty<string>(), settings.LocalizeLanguages, cancellationToken);

        foreach (var variantDimension in variantDimensions)
        {
            // Dimensions are matched to options by exact equality of caption and name; the first
            // match wins, and unmatched dimensions are skipped.
            var variantOption = options?.FirstOrDefault(o => o.Name == variantDimension.Caption);
            if (variantOption is null)
            {
                continue;
            }

            // Assigned before the emptiness check, so an empty id is still written back to the
            // dimension.
            variantDimension.ShopifyGId = variantOption.Id;

            if (string.IsNullOrEmpty(variantDimension.ShopifyGId))
            {
                continue;
            }

            var translationInput = new List<TranslationInput>();

            foreach (var translation in variantDimension.Translations)
            {
                // Stored option translations use the key "name", and the locale is compared
                // exactly here.
                var existingTranslation = shopifyTranslations.FirstOrDefault(t => t.ResourceId == variantDimension.ShopifyGId &&
                                t.Key == "name" &&
                                t.Locale == translation.Locale);

                if (!string.IsNullOrEmpty(variantDimension.Caption) && !translation.Value.Equals(existingTranslation?.Value))
                {
                    translationInput.Add(translation.ToShopifyModel(variantDimension.Caption));
                }
            }

            if (translationInput.Any())
                tasksToWaitFor.Add(_shopifyApiClient.TranslationsRegister(variantDimension.ShopifyGId, translationInput, cancellationToken));

            // Each stored name translation whose locale, ignoring case, has no incoming
            // translation on the dimension is deleted below.
            var existingTranslations = shopifyTranslations.Where(t => t.ResourceId == variantDimension.ShopifyGId &&
                                t.Key == "name");

            foreach (var existingTranslation in existingTranslations)
            {
                if (!variantDimension.Translations
                    .Any(t => t.Locale.Equals(existingTranslation.Locale, StringComparison.InvariantCultureIgnoreCase)))
                {
                    tasksToWaitFor.Add(_shopifyApiClient.DeleteTranslation(
                        existingTranslation.ResourceId,
                        existingTranslation.Key,
                        existingTranslation.Locale,
                        cancellationToken));
                }
            }
            var variantOptionValues = variantDimension.VariantOptionValues;
            var optionValues = variantOption.OptionValues;

            // As with dimensions, a mismatch in value counts is only logged.
            if (variantOptionValues.Count() != optionValues.Count())
            {
                _logger.LogDebug($"The number of VariantOptionValues sendt to and returnt from 'CreateProduct' is not the same: Number send {variantOptionValues.Count()}, number returnd {optionValues.Count()}");
            }

            foreach (var variantOptionValue in variantOptionValues)
            {
                // Option values are matched by exact equality of the value text and the returned
                // name; unmatched values are skipped.
                var optionValue = optionValues.FirstOrDefault(v => v.Name == variantOptionValue.Value);

                if (optionValue is null)
                {
                    continue;
                }

                variantOptionValue.ShopifyGId = optionValue.Id;

                if (string.IsNullOrEmpty(variantOptionValue.ShopifyGId))
                {
                    continue;
                }

                var optionTranslationInput = new List<TranslationInput>();

                foreach (var translation in variantOptionValue.Translations)
                {
                    var existingTranslation = shopifyTranslations.FirstOrDefault(t => t.ResourceId == variantOptionValue.ShopifyGId &&
                                    t.Key == "name" &&
                                    t.Locale == translation.Locale);

                    // The option value text is the source text for every locale of this value.
                    if (!string.IsNullOrEmpty(variantOptionValue.Value) && !translation.Value.Equals(existingTranslation?.Value))
                    {
                        optionTranslationInput.Add(translation.ToShopifyModel(variantOptionValue.Value));
                    }
                }

                if (optionTranslationInput.Any())
                    tasksToWaitFor.Add(_shopifyApiClient.TranslationsRegister(variantOptionValue.ShopifyGId, optionTranslationInput, cancellationToken));

                var existingOptionValueTranslations = shopifyTranslations.Where(t => t.ResourceId == variantOptionValue.ShopifyGId &&
                                t.Key == "name");

                foreach (var existingTranslation in existingOptionValueTranslations)
                {
                    if (!variantOptionValue.Translations
                        .Any(t => t.Locale.Equals(existingTranslation.Locale, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        tasksToWaitFor.Add(_shopifyApiClient.DeleteTranslation(
                            existingTranslation.ResourceId,
                            existingTranslation.Key,
                            existingTranslation.Locale,
                            cancellationToken));
                    }
                }
            }
        }

        // Registers and deletions for all options and values are awaited together.
        await Task.WhenAll(tasksToWaitFor);
    }
}
