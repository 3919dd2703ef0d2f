/*
 * Classifies video files by the extension of a local name or URL and derives the MIME type,
 * display name and warning text used when syncing them. Every helper goes through GetExtension, so
 * all comparisons see the extension with its leading dot and ignore case. A file that passes
 * IsVideo but fails IsSupportedVideo is a recognized video in a format Shopify rejects, the case
 * UnsupportedVideoMessage describes.
 */
namespace Renraro.ShopifyConnector.Model;

/// <summary>
/// Video files supported by Shopify: the three formats that Shopify supports for video.
/// Other video containers (MKV, AVI, WMV, FLV, ...) are recognized as videos, but are not
/// supported by Shopify.
/// </summary>
public static class EcVideoFileType
{
    /// <summary>
    /// Every file extension recognized as a video, including the containers Shopify does not
    /// support. Used to recognize a file as a video at all.
    /// </summary>
    private static readonly HashSet<string> videoExtensions = new(StringComparer.OrdinalIgnoreCase)
    {
        ".mp4", ".mov", ".webm", ".m4v", ".avi", ".wmv", ".mkv",
        ".mpg", ".mpeg", ".flv", ".3gp", ".ogv", ".mts", ".m2ts", ".qt"
    };

    /// <summary>
    /// The order here is the order in SupportedExtensionsText: ".mp4, .mov, .webm".
    /// </summary>
    public static readonly IReadOnlyList<string> SupportedExtensions = new[] { ".mp4", ".mov", ".webm" };

    public static string SupportedExtensionsText => string.Join(", ", SupportedExtensions);

    /// <summary>
    /// The extension of a file name or of the file part of a URL. Any query/fragment is
    /// dropped when {fileNameOrUrl} is an absolute, non-file URL.
    /// </summary>
    public static string GetExtension(string fileNameOrUrl)
    {
        if (string.IsNullOrWhiteSpace(fileNameOrUrl))
        {
            return "";
        }

        string path = fileNameOrUrl;
        // Only absolute non-file URIs are reduced to their path. Relative names and file URIs are
        // used whole, so for a relative "clip.mp4?x=1" the query stays part of the extension.
        if (Uri.TryCreate(fileNameOrUrl, UriKind.Absolute, out Uri uri) && !uri.IsFile)
        {
            path = uri.AbsolutePath;
        }

        try
        {
            return System.IO.Path.GetExtension(path) ?? "";
        }
        catch (ArgumentException)
        {
            return "";
        }
    }

    /// <summary>
    /// Whether this is a video file - regardless of whether Shopify supports that format.
    /// </summary>
    public static bool IsVideo(string fileNameOrUrl)
    {
        return videoExtensions.Contains(GetExtension(fileNameOrUrl));
    }

    public static bool IsSupportedVideo(string fileNameOrUrl)
    {
        var extension = GetExtension(fileNameOrUrl);
        // Case-insensitive, so ".MOV" is accepted; an empty extension never matches.
        return SupportedExtensions.Any(e => e.Equals(extension, StringComparison.OrdinalIgnoreCase));
    }

    public static string GetMimeType(string fileNameOrUrl)
    {
        // Only .mov and .webm get their own type; every other extension, including an unsupported
        // or missing one, falls through to video/mp4.
        switch (GetExtension(fileNameOrUrl).ToLowerInvariant())
        {
            case ".mov":
                return "video/quicktime";
            case ".webm":
                return "video/webm";
            default:
                return "video/mp4";
        }
    }

    /// <summary>
    /// A display name for a video, derived from its URL. Drops any query/fragment and keeps
    /// the last path segment. Falls back to "video.mp4" when that segment is blank.
    /// </summary>
    public static string GetFileName(string url)
    {
        // A non-absolute input is split as it stands, so any query stays in the name.
        string path = Uri.TryCreate(url, UriKind.Absolute, out Uri uri) ? uri.AbsolutePath : url;
        // Percent-escapes are decoded, so "my%20clip.mp4" becomes "my clip.mp4"; a trailing slash
        // leaves an empty last segment and triggers the fallback.
        string fileName = Uri.UnescapeDataString(path.Split('/').LastOrDefault() ?? "");
        return !string.IsNullOrWhiteSpace(fileName) ? fileName : "video.mp4";
    }

    /// <summary>
    /// The warning to post when a video's format is not one Shopify supports.
    /// </summary>
    public static string UnsupportedVideoMessage(string fileNameOrUrl, string target)
    {
        var extension = GetExtension(fileNameOrUrl);
        // For example, "a.avi" yields "has the file type '.avi'", and a name without a dot yields
        // "has no file type".
        var fileType = string.IsNullOrEmpty(extension) ? "no file type" : $"the file type '{extension}'";
        return $"The video '{fileNameOrUrl}' for '{target}' has {fileType}, which is not supported by Shopify. " +
               $"Supported video file types are {SupportedExtensionsText}. The video is not synchronized";
    }
}
