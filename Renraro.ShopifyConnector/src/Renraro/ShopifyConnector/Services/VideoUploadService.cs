/*
 * Streams a video from a public link into a uniquely named temporary file and asks the shop's API
 * for a staged upload target sized to that file. It then posts the file to that target as a
 * multipart form built by CreateUploadContent. The target's ResourceUrl is returned, and the
 * temporary file is deleted in every case, with deletion errors only logged.
 */
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Services;

/// <summary>
/// Transfers a video from a Renraro public link to Shopify.
/// </summary>
public class VideoUploadService(IShopifyApiClient shopifyApiClient, IHttpClientFactory httpClientFactory, ILogger<VideoUploadService> logger) : IVideoUploadService
{
	/// <summary>
	/// Name of the HttpClient registration used for both the download and the upload post.
	/// </summary>
	public const string VideoClientName = "RenraroVideoUpload";

	/// <summary>
	/// Uploads the video behind a Renraro public link to Shopify (via staged upload).
	/// </summary>
	/// <returns>The ResourceUrl of the uploaded video, for use as any resource source URL</returns>
	public async Task<string> UploadVideo(string sourceUrl, string fileName, CancellationToken cancellationToken)
	{
		HttpClient httpClient = httpClientFactory.CreateClient(VideoClientName);
		// A new Guid per call keeps concurrent uploads from sharing a temporary file; the
		// extension comes from EcVideoFileType.GetExtension(fileName).
		string tempFile = Path.Combine(Path.GetTempPath(), $"RenraroVideo_{Guid.NewGuid():N}{EcVideoFileType.GetExtension(fileName)}");
		try
		{
			// Reading only the headers first lets the body be copied to disk as a stream instead
			// of being buffered in memory.
			using (HttpResponseMessage response = await httpClient.GetAsync(sourceUrl, HttpCompletionOption.ResponseHeadersRead, cancellationToken))
			{
				if (!response.IsSuccessStatusCode)
				{
					throw new Exception($"The video could not be downloaded from Renraro (HTTP {(int)response.StatusCode} {response.ReasonPhrase})");
				}

				await using (Stream source = await response.Content.ReadAsStreamAsync(cancellationToken))
				await using (FileStream target = File.Create(tempFile))
				{
					await source.CopyToAsync(target, cancellationToken);
				}
			}

			// The size is measured on disk after the copy, so the staged target is requested for
			// exactly the bytes that are posted later.
			long fileSize = new FileInfo(tempFile).Length;
			string mimeType = EcVideoFileType.GetMimeType(fileName);
			IStagedUploadsCreate_StagedUploadsCreate_StagedTargets stagedTarget = await shopifyApiClient.StagedUploadCreate(new StagedUploadInput
			{
				Resource = StagedUploadTargetGenerateUploadResource.Video,
				Filename = fileName,
				MimeType = mimeType,
				HttpMethod = StagedUploadHttpMethodType.Post,
				FileSize = fileSize.ToString()
			}, cancellationToken);

			// The file is reopened for reading, and the staged target's form parameters are passed
			// through in the order they were returned.
			await using (FileStream fileStream = File.OpenRead(tempFile))
			using (MultipartFormDataContent content = CreateUploadContent(
				stagedTarget.Parameters.Select(p => new KeyValuePair<string, string>(p.Name, p.Value)),
				fileStream,
				fileName,
				mimeType))
			using (HttpResponseMessage uploadResponse = await httpClient.PostAsync(stagedTarget.Url, content, cancellationToken))
			{
				if (!uploadResponse.IsSuccessStatusCode)
				{
					// The response body is read into the exception so the storage service's error
					// text is kept.
					string error = await uploadResponse.Content.ReadAsStringAsync(cancellationToken);
					throw new Exception($"The video could not be uploaded to Shopify (HTTP {(int)uploadResponse.StatusCode} {uploadResponse.ReasonPhrase}): {error}");
				}
			}

			logger.LogDebug($"The video {sourceUrl} ({fileSize} bytes) is uploaded to Shopify");
			return stagedTarget.ResourceUrl.ToString();
		}
		finally
		{
			try
			{
				// File.Delete does not throw when the file was never created, so a failed download
				// still gets through this cleanup. Other failures are logged and swallowed so they
				// cannot replace the method's result or exception.
				File.Delete(tempFile);
			}
			catch (Exception ex)
			{
				logger.LogDebug("The temporary video file " + tempFile + " could not be deleted: " + ex.Message);
			}
		}
	}

	/// <summary>
	/// Builds the multipart form for the staged upload. The file part is sent last, as required
	/// by the S3 style targets issued by Shopify. File names are restricted to ASCII.
	/// </summary>
	public static MultipartFormDataContent CreateUploadContent(IEnumerable<KeyValuePair<string, string>> parameters, Stream file, string fileName, string mimeType)
	{
		string boundary = $"----RenraroVideoUpload{Guid.NewGuid():N}";
		MultipartFormDataContent content = new(boundary);
		// The header is set explicitly with the boundary written unquoted.
		content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("multipart/form-data; boundary=" + boundary);

		foreach (KeyValuePair<string, string> parameter in parameters)
		{
			StringContent part = new(parameter.Value);
			// Removing the text/plain content type that StringContent adds leaves each field with
			// only its Content-Disposition header.
			part.Headers.ContentType = null;
			part.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data") { Name = Quote(parameter.Key) };
			content.Add(part);
		}

		StreamContent filePart = new(file);
		filePart.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mimeType);
		filePart.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data") { Name = Quote("file"), FileName = Quote(ToAsciiFileName(fileName)) };
		content.Add(filePart);

		return content;
	}

	private static string Quote(string value) => "\"" + value + "\"";

	private static string ToAsciiFileName(string fileName)
	{
		// Characters below 32 or above 126, double quotes and backslashes become underscores, so
		// Vidéo "a".mp4 becomes Vid_o _a_.mp4. An empty or whitespace-only result falls back to
		// video.mp4.
		string ascii = new([.. fileName.Select(c => c < 32 || c > 126 || c == '"' || c == '\\' ? '_' : c)]);
		return string.IsNullOrWhiteSpace(ascii) ? "video.mp4" : ascii;
	}
}
