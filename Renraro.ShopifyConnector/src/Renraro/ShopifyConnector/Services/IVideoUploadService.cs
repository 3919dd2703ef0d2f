/*
 * Declares the contract for copying a video from a public link into the shop's storage and
 * returning its stored address.
 */
namespace Renraro.ShopifyConnector.Services;

public interface IVideoUploadService
{
	/// <summary>
	/// Uploads the video behind a Renraro public link to Shopify (via staged upload).
	/// </summary>
	/// <returns>The ResourceUrl of the uploaded video, for use as any resource source URL</returns>
	Task<string> UploadVideo(string sourceUrl, string fileName, CancellationToken cancellationToken);
}
