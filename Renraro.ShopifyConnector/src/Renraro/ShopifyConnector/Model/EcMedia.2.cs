/*
 * Wraps one product media item, keeping its Shopify numeric id, source URL, alt text and an
 * ImageSourceUrl metafield. It builds the Shopify input needed to create the media or to update
 * it.
 */
namespace Renraro.ShopifyConnector.Model;

public class EcMedia(string url, MediaContentType mediaType, string? alt = null)
{
    public string? ShopifyId { get; set; }
    //Convert to the GId from the ShopifyId 
    public string? ShopifyGId{ 
        get => ShopifyId != null ? 
            $"gid://shopify/Media{Type}/{ShopifyId}" : null;
        set => ShopifyId = value?.Split('/').LastOrDefault(); 
    }
    public MediaContentType Type { get; set; } = mediaType;
    public string Url { get; set; } = url;
    public string ImageId { get; set; } = url; //the Src in the API is used as the ImageSourceURL
    public string Alt { get; set; } = alt!;
    /// <summary>
    /// The default list holds one text metafield carrying the source URL.
    /// </summary>
    public List<EcMetafield> Metafields { get; set; } = [new EcMetafield("ImageSourceUrl", "single_line_text_field", url)];

    public CreateMediaInput ToShopifyCreateModel()
    {
        var fci = new CreateMediaInput
        {
            OriginalSource = Url,
            MediaContentType = Type
        };
        // Alt is copied only when non-empty, so a null or blank alt is left unset.
        if (!string.IsNullOrEmpty(Alt))
        {
            fci.Alt = Alt;
        }
        return fci;
    }

    public UpdateMediaInput ToShopifyUpdateModel()
    {
      
        // ShopifyGId is null whenever ShopifyId is unset, so updating requires an assigned id.
        if (ShopifyGId is null)
        {
            throw new Exception($"The Media {Url} need a Id to be updated");
        }
        var fci = new UpdateMediaInput
        {
            Id = ShopifyGId,
        };
        if (!string.IsNullOrEmpty(Alt))
        {
            fci.Alt = Alt;
        }

        return fci;
    }
    
}
