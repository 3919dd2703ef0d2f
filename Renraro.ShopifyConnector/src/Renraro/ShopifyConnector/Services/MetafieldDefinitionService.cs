/*
 * Brings the store's metafield definitions for collections, products and product variants in line
 * with those in the settings, as far as the Add, Update and Delete flags of the sync type allow.
 * The three current lists are fetched one after another, and then one sync per owner type is
 * started. Creates, updates and deletes are not awaited there but appended as tasks to one shared
 * list, which the public method blocks on until they finish.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

public class MetafieldDefinitionService : IMetafieldDefinitionService
{
	private readonly IShopifyApiClient _shopifyApiClient;
	private readonly ILogger<MetafieldDefinitionService> _logger;

	public MetafieldDefinitionService(IShopifyApiClient shopifyApiClient,
		ILogger<MetafieldDefinitionService> logger)
	{
		_shopifyApiClient = shopifyApiClient;
		_logger = logger;
	}

	/// <summary>
	/// Any failure, including one thrown by the waits, is caught here and logged with its message
	/// only, so the caller never sees an exception.
	/// </summary>
	public async Task UpdateMetafieldDefinitionsAsync(IEcSettings ecSettings, CancellationToken cancellationToken)
	{
		_logger.LogDebug("Start syncing Metafield Definitions");

		try
		{
			var collectionMetafieldDefinitions =
				await _shopifyApiClient.GetMetafieldDefinitions(MetafieldOwnerType.Collection);
			var productMetafieldDefinitions = await _shopifyApiClient.GetMetafieldDefinitions(MetafieldOwnerType.Product);
			var variantMetafieldDefinitions = await _shopifyApiClient.GetMetafieldDefinitions(MetafieldOwnerType.Productvariant);

			// Each sync runs on this thread until its first await that does not finish at once, so
			// some of its queued tasks are already in the list when Add returns.
			var tasksToWaitFor = new List<Task>();
			tasksToWaitFor.Add(syncMetafieldDefinitions(collectionMetafieldDefinitions, MetafieldOwnerType.Collection, ecSettings,
				tasksToWaitFor,
				cancellationToken));
			tasksToWaitFor.Add(syncMetafieldDefinitions(productMetafieldDefinitions, MetafieldOwnerType.Product, ecSettings,
				tasksToWaitFor,
				cancellationToken));
			tasksToWaitFor.Add(syncMetafieldDefinitions(variantMetafieldDefinitions, MetafieldOwnerType.Productvariant, ecSettings,
				tasksToWaitFor,
				cancellationToken));

			// The first wait takes in the three syncs; what a sync adds after an awaited delete (the create
			// and the tasks of the definitions after it) is in the list only once that sync is done, so the
			// second wait takes the whole list.
			try
			{
				Task.WaitAll(tasksToWaitFor.ToArray());
			}
			finally
			{
				Task.WaitAll(tasksToWaitFor.ToArray());
			}
		}
		catch (Exception ex)
		{
			_logger.LogError("The Metafield Definition failed with error message: " + ex.Message);
		}
	}

	/// <summary>
	/// Handles one owner type: each configured definition of that type is matched to the fetched
	/// list by namespace and key, compared case-sensitively, then updated if found or created if
	/// not.
	/// </summary>
	private async Task syncMetafieldDefinitions(
		List<IGetMetafieldDefinitions_MetafieldDefinitions_Edges> productMetafieldDefinitions,
		MetafieldOwnerType ownerType, IEcSettings ecSettings, List<Task> tasksToWaitFor,
		CancellationToken cancellationToken)
	{
		foreach (var productMetafieldDefinition in ecSettings.MetafieldDefinitions.Where(m =>
					 m.OwnerType == ownerType))
		{
			// This check sits outside the per-definition try, so cancellation ends the whole sync
			// and surfaces at the waits rather than being logged per definition.
			cancellationToken.ThrowIfCancellationRequested();
			
			try
			{
				var shopifyProductMetafieldDefinition =
				productMetafieldDefinitions.FirstOrDefault(m =>
					m.Node.Namespace.Equals(productMetafieldDefinition.Namespace) &&
					m.Node.Key.Equals(productMetafieldDefinition.Key));

				if (shopifyProductMetafieldDefinition != null)
				{
					await update(tasksToWaitFor, productMetafieldDefinition, shopifyProductMetafieldDefinition,
						ecSettings,
						cancellationToken);
				}
				else
				{
					create(tasksToWaitFor, productMetafieldDefinition, ecSettings, cancellationToken);
				}
			}
			catch(Exception ex)
			{
				// An exception from matching or from an awaited delete is logged here and the loop
				// moves on; failures of queued tasks show up only at the waits.
				_logger.LogError($"The metafield {productMetafieldDefinition.Namespace}|{productMetafieldDefinition.Key} failed with error message: {ex.Message}");
			}
		}

		_logger.LogDebug($"{ecSettings.MetafieldDefinitions.Count()} metafields synced");

		if (ecSettings.MetafieldDefinitionSyncType.HasFlag(SyncTypeEnum.Delete))
		{
			foreach (var shopifyCategorie in productMetafieldDefinitions)
			{
				// This match ignores case and owner type, so a configured definition with the same
				// namespace and key under any owner type keeps the Shopify one from being deleted.
				if (!ecSettings.MetafieldDefinitions.Any(m =>
						m.Namespace.Equals(shopifyCategorie.Node.Namespace, StringComparison.InvariantCultureIgnoreCase) &&
						m.Key.Equals(shopifyCategorie.Node.Key, StringComparison.InvariantCultureIgnoreCase)
					)) delete(tasksToWaitFor, shopifyCategorie, cancellationToken);
			}
		}
	}

	/// <summary>
	/// Without the Add flag nothing is created; otherwise the create call is queued, not awaited.
	/// </summary>
	private void create(List<Task> tasksToWaitFor, EcMetafieldDefinition ecMetafieldDefinition,
		IEcSettings ecSettings, CancellationToken cancellationToken)
	{
		if (!ecSettings.MetafieldDefinitionSyncType.HasFlag(SyncTypeEnum.Add)) return;

		var metafield = ecMetafieldDefinition.ToGrapqlModel();
		_logger.LogDebug("Create Metafield: " + JsonConvert.SerializeObject(metafield));
		tasksToWaitFor.Add(_shopifyApiClient.CreateMetafieldDefinition(metafield, cancellationToken));
	}

	private async Task update(List<Task> tasksToWaitFor, EcMetafieldDefinition ecMetafieldDefinition,
		IGetMetafieldDefinitions_MetafieldDefinitions_Edges shopifyProductMetafieldDefinitions, IEcSettings ecSettings,
		CancellationToken cancellationToken)
	{
		// Only the Update flag is checked, even for the delete-and-create path below.
		if (!ecSettings.MetafieldDefinitionSyncType.HasFlag(SyncTypeEnum.Update)) return;

		// A blank name is filled from Shopify so the update keeps the existing name; this writes
		// into the settings object.
		if (string.IsNullOrEmpty(ecMetafieldDefinition.Name))
		{
			ecMetafieldDefinition.Name = shopifyProductMetafieldDefinitions.Node.Name;
		}

		//if ecMetafieldDefinition.Type eq the shopify type, we can just update it. However, we cant update if the type is changed, so if this happens we need to delete and add:
		if (ecMetafieldDefinition.Type.ToString()
		    .Equals(shopifyProductMetafieldDefinitions.Node.Type.Name, StringComparison.InvariantCultureIgnoreCase))
		{
			var updateMetaField = ecMetafieldDefinition.ToGrapqlUpdateModel();
			_logger.LogDebug("Update Metafield: " + JsonConvert.SerializeObject(updateMetaField));
			tasksToWaitFor.Add(_shopifyApiClient.UpdateMetafieldDefinition(updateMetaField, cancellationToken));
		}
		else
		{
			//Cant update the type so need to delete the old one and create a new one
			var newMetafieldDefinition = ecMetafieldDefinition.ToGrapqlModel();
			_logger.LogDebug("Delete and Create Metafield: " + JsonConvert.SerializeObject(newMetafieldDefinition));
			// The old definition is deleted and awaited before the create is queued, since both
			// share the namespace and key. This await lets the sync yield, so later tasks join the
			// list after the first wait has begun.
			await _shopifyApiClient.DeleteMetafieldDefinition(shopifyProductMetafieldDefinitions.Node, cancellationToken);
			tasksToWaitFor.Add(_shopifyApiClient.CreateMetafieldDefinition(newMetafieldDefinition, cancellationToken));
		}
	}

	private void delete(List<Task> tasksToWaitFor,
		IGetMetafieldDefinitions_MetafieldDefinitions_Edges shopifyMetafieldDefinition,
		CancellationToken cancellationToken)
	{
		// Queues the delete without awaiting it; its outcome is seen only at the waits.
		_logger.LogDebug("Delete Metafield: " + JsonConvert.SerializeObject(shopifyMetafieldDefinition));
		tasksToWaitFor.Add(_shopifyApiClient.DeleteMetafieldDefinition(shopifyMetafieldDefinition.Node,
			cancellationToken));
	}
}
