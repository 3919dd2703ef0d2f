/*
 * Writes metafield values to Shopify in one call, then links each returned metafield back to the
 * entry it came from so that its translations can be set. Returned metafields are matched by owner
 * id, namespace and key, and the Shopify id is stored on the matched entry before its translations
 * are passed on.
 */
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

public class MetafieldService : IMetafieldService
{
	private readonly IShopifyApiClient _shopifyApiClient;
	private readonly ITranslationsService _translationsService;
	private readonly ILogger<MetafieldService> _logger;

	public MetafieldService(IShopifyApiClient shopifyApiClient, ITranslationsService translationsService,
		ILogger<MetafieldService> logger)
	{
		_shopifyApiClient = shopifyApiClient;
		_translationsService = translationsService;
		_logger = logger;
	}

	/// <summary>
	/// Pairs every metafield with the same owner id and hands them to the overload below.
	/// </summary>
	public async Task SetMetafieldsAsync(string ownerShopifyGId, List<EcMetafield> metafieldsToCreateOrUpdate, List<string> errorMessages, IEcSettings ecSettings, CancellationToken cancellationToken)
	{
		await SetMetafieldsAsync(metafieldsToCreateOrUpdate.Select(m => (ownerShopifyGId, m)).ToList(),
			errorMessages, ecSettings, cancellationToken);
	}
	

	public async Task SetMetafieldsAsync(List<(string OwnerShopifyGId, EcMetafield Metafield)> metafieldsToCreateOrUpdate, List<string> errorMessages, IEcSettings ecSettings, CancellationToken cancellationToken)
	{
		// An empty list makes no API call at all.
		if(!metafieldsToCreateOrUpdate.Any()) return;

		var createdMetafields = await _shopifyApiClient.SetMetafields(metafieldsToCreateOrUpdate.Select(m => m.Metafield.ToShopifySetModel(m.OwnerShopifyGId)).ToList(), ecSettings.ShopifyBulkUpdateMetaFields,  errorMessages, cancellationToken);

		// A count mismatch is only logged; the matching below works on whatever came back.
		if (createdMetafields.Count != metafieldsToCreateOrUpdate.Count)
			_logger.LogDebug($"The number of metafields sendt to and returnt from 'metafieldsSet' is not the same: Number send {metafieldsToCreateOrUpdate.Count()}, number returnd {createdMetafields.Count()}");

		// Existing translations are fetched once for all returned ids and shared by every
		// translation call below.
		var existingTranslations = await _shopifyApiClient.GetTranslations(createdMetafields.Select(m => m.Id), ecSettings.LocalizeLanguages, cancellationToken);

		//We already have processed some metafields, so we remove these to avoid accidentially adding the same translations to multiple metafields (The MetafieldModel can contain Names and IDs, but they are empty at this point, so we cant filter on those)
		var metafieldsToMatch = metafieldsToCreateOrUpdate.ToList();

		foreach (var createdMetafield in createdMetafields)
		{

			// An owner that is not an IMetafieldOwnerId gives null here, which only matches
			// entries whose owner id is null.
			var ownerShopifyGId = (createdMetafield.Owner as IMetafieldOwnerId)?.Id;
			(string OwnerShopifyGId, EcMetafield Metafield) translationMatch = metafieldsToMatch.FirstOrDefault(m => m.OwnerShopifyGId == ownerShopifyGId && m.Metafield.Namespace.Equals(createdMetafield.Namespace, StringComparison.InvariantCultureIgnoreCase) && m.Metafield.Key.Equals(createdMetafield.Key, StringComparison.InvariantCultureIgnoreCase));

			// No match leaves the tuple at its default, whose Metafield is null.
			if (translationMatch.Metafield == null)
			{
				_logger.LogDebug($"The metafield {createdMetafield.Namespace}.{createdMetafield.Key} returned from 'metafieldsSet' for owner {ownerShopifyGId} is not found in the metafields sent");
				continue;
			}

			// Removing the match means two sent entries with the same owner, namespace and key are
			// paired with two returned metafields in turn, rather than both with the first.
			metafieldsToMatch.Remove(translationMatch);
			
			var flashMetafield = translationMatch.Metafield;
			// This writes the Shopify id into the caller's EcMetafield.
			flashMetafield.ShopifyGId = createdMetafield.Id;
			await _translationsService.MetafieldTranslations(flashMetafield.ShopifyGId, createdMetafield.Value, flashMetafield.Translations, existingTranslations, cancellationToken);
		}

	}
}
