/*
 * The media part of ProductsService. updateImages brings the product's media in the shop in step
 * with EcProduct.Images: shop media that no longer stands in Images is deleted, existing media
 * gets its alt text updated, new images are created in chunks of MediaChunkLimit after a cache
 * warm-up and videos go through createVideo. It then waits for the shop's processing, reorders the
 * media to the backend's order and writes the ImageSourceUrl metafield on each new image and the
 * VideoSourceUrls metafield on the product, through which a later run finds the media again.
 */
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;
using StrawberryShake;

namespace Renraro.ShopifyConnector.Services;

public partial class ProductsService
{
    /// <summary>
    /// Runs before the variants, which point at the images through their ShopifyGId. Does nothing
    /// when images are not mapped (Images is null) or ImageSyncType is NoSync.
    /// </summary>
    private async Task updateImages(EcProduct ecProduct, IEcSettings ecSettings, List<Task> tasksToWaitFor, CancellationToken cancellationToken, IOperationResult<IGetProductResult>? shopifyProduct = null)
    {
        if (ecProduct.Images == null || string.IsNullOrEmpty(ecProduct.ShopifyGId) || ecSettings.ImageSyncType == ImageSyncTypeEnum.NoSync)
        {
            return;
        }

        var shopifyMedia = shopifyProduct?.Data?.Product?.Media?.Nodes ?? [];

        // Shop media that no image of the backend points at any longer is deleted.
        var mediaToDelete = shopifyMedia.Where(m => !ecProduct.Images.Any(i => m.Id.Equals(i.ShopifyGId, StringComparison.InvariantCultureIgnoreCase))).Select(m => m.Id).ToList();
        if (mediaToDelete.Any())
        {
            await _shopifyApiClient.DeleteMedia(ecProduct.ShopifyGId, mediaToDelete, cancellationToken);
        }

        // The shop appends new media in the order they are created, after the media it kept.
        List<string?> appendedMedia = [];

        // The alt text of existing media is written again, since the shop does not report it. An
        // image whose update fails is created again by updateImage and so gets a new id.
        foreach (var image in ecProduct.Images.Where(i => i.ShopifyGId != null && !string.IsNullOrEmpty(i.Alt)))
        {
            var shopifyGId = image.ShopifyGId;
            addImageStatusMessages(ecProduct, image, await updateImage(ecProduct, image, cancellationToken));
            if (image.ShopifyGId != shopifyGId)
            {
                appendedMedia.Add(image.ShopifyGId);
            }
        }

        // With SkipIfDuplicate an image whose ImageId stands earlier in the list is not created again.
        List<EcMedia> newImages = [];
        foreach (var image in ecProduct.Images.Where(i => i.ShopifyGId == null && !i.IsVideo))
        {
            if (ecSettings.ImageSyncType.HasFlag(ImageSyncTypeEnum.SkipIfDuplicate) && newImages.Any(i => i.ImageId == image.ImageId))
            {
                continue;
            }

            newImages.Add(image);
        }

        foreach (var chunk in newImages.Chunk(_mediaChunkLimit))
        {
            await warmUpImageCache(chunk, cancellationToken);
            var createdMedia = await _shopifyApiClient.CreateMedia(ecProduct.ShopifyGId, chunk.Select(i => i.ToShopifyCreateModel(null)).ToList(), cancellationToken);
            var media = createdMedia.Data?.ProductCreateMedia?.Media;
            for (var i = 0; i < chunk.Length; i++)
            {
                chunk[i].ShopifyGId = media?.ElementAtOrDefault(i)?.Id;
            }

            appendedMedia.AddRange(chunk.Select(i => i.ShopifyGId));
            var statuses = await waitUntilImagesAreProcessedInShopify(ecProduct, chunk, cancellationToken);
            foreach (var (image, status) in statuses)
            {
                addImageStatusMessages(ecProduct, image, status);
                // A failed image is left without id, so no variant points at it and the next run
                // deletes the media and creates it again.
                if (status is null || status.Status == MediaStatus.Failed)
                {
                    image.ShopifyGId = null;
                }
            }
        }

        foreach (var duplicate in ecProduct.Images.Where(i => i.ShopifyGId == null && !i.IsVideo && !newImages.Contains(i)))
        {
            duplicate.ShopifyGId = newImages.FirstOrDefault(i => i.ImageId == duplicate.ImageId)?.ShopifyGId;
        }

        foreach (var video in ecProduct.Images.Where(i => i.ShopifyGId == null && i.IsVideo))
        {
            await createVideo(ecProduct, video, cancellationToken);
            appendedMedia.Add(video.ShopifyGId);
        }

        // The order is compared with the kept media followed by the new ones as they were created.
        var order = ecProduct.Images.Select(i => i.ShopifyGId).OfType<string>().Distinct().ToList();
        var currentOrder = shopifyMedia.Select(m => m.Id).Concat(appendedMedia.OfType<string>()).Where(order.Contains).Distinct().ToList();
        if (!order.SequenceEqual(currentOrder))
        {
            var moves = order.Select((id, position) => new MoveInput() { Id = id, NewPosition = $"{position}" }).ToList();
            await _shopifyApiClient.ReorderProductImages(ecProduct.ShopifyGId, moves, cancellationToken);
        }

        // The new and the created again images get the metafield through which
        // UpdateValuesFromShopify finds them again.
        var imageMetafields = ecProduct.Images.Where(i => i.ShopifyGId != null && appendedMedia.Contains(i.ShopifyGId)).DistinctBy(i => i.ShopifyGId)
            .SelectMany(i => i.Metafields.Select(m => (i.ShopifyGId!, m))).ToList();
        tasksToWaitFor.Add(_metafieldService.SetMetafieldsAsync(imageMetafields, ecProduct.ErrorMessages, ecSettings, cancellationToken));

        var videoSourceUrls = ecProduct.GetVideoSourceUrlsMetafield();
        if (videoSourceUrls != null)
        {
            await _shopifyApiClient.SetMetafields([videoSourceUrls], ecSettings.ShopifyBulkUpdateMetaFields, ecProduct.ErrorMessages, cancellationToken);
        }
    }
}
