/*
 * Declares three translation calls: one for a metafield value, one for variant option names, and
 * one for the main text fields of a resource.
 */
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

public interface ITranslationsService
{
    Task MetafieldTranslations(string resourceId, string originalValue,
        List<EcTranslation> translations,
        ShopifyTranslations? existingTranslations,
        CancellationToken cancellationToken);
    Task OptionTranslations(List<EcVariantDimension> VariantDimensions, IReadOnlyList<IGetProduct_Product_Options> options,
        IEcSettings settings, CancellationToken cancellationToken);
    /// <summary>
    /// existingTranslations is optional and defaults to null, so it comes after cancellationToken;
    /// fieldMapped is passed in as a set of field names.
    /// </summary>
    Task Translations(HashSet<string> fieldMapped, string resourceId, List<EcTranslation> translations, string? bodyHtml, string? handle, string? productType, string title, string? seoTitle, string? seoDescription, CancellationToken cancellationToken, ShopifyTranslations? existingTranslations = null);
}
