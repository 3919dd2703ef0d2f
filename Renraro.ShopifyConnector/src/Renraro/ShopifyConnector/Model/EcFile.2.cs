/*
 * Describes one file to be uploaded to Shopify from a URL and builds its FileCreateInput. The
 * upload is classed as an image only when the fourth pipe-separated segment of the metafield key
 * is file_reference_image or list.file_reference_image. ShopifyGId is settable, unlike the other
 * properties.
 */
namespace Renraro.ShopifyConnector.Model;

public class EcFile(string url, string originalFileName, string metafieldKey, string? culture)
{
    public string Url { get; } = url;
    public string? ShopifyGId { get; set; }
    public string OriginalFileName { get; } = originalFileName.Replace(" ","_20"); // We handle spaces because Shopify converts them in _20 in their URLs.
    public string MetafieldKey { get; } = metafieldKey;
    public string? Culture { get; } = culture;
    /// <summary>
    /// For example, "a|b|c|file_reference_image" gives Image, while "a|b|c" (fewer than four
    /// segments) or "a|b|c|file_reference" gives File.
    /// </summary>
    public FileContentType FileType { get; } = metafieldKey.Split('|').Length >= 4 && metafieldKey.Split('|')[3] is "file_reference_image" or "list.file_reference_image" ? FileContentType.Image : FileContentType.File;

    public FileCreateInput ToShopifyCreateModel()
    {
        var fci = new FileCreateInput
        {
            OriginalSource = Url,
            ContentType = FileType
        };
        return fci;
    }
}
