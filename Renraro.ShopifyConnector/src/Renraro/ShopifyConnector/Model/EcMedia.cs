/*
 * Represents one image or video for the shop's media. Create decides the media type from the file
 * name and rejects unsupported videos. The instance then builds the create and update inputs,
 * keeping the shop id as a bare value and turning it into a type-specific gid.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class EcMedia
{
    public string? ShopifyId { get; set; }

    public string? ShopifyGId
    {
        get => ShopifyId == null
            ? null
            : Type switch
            {
                MediaContentType.Video => $"gid://shopify/Video/{ShopifyId}",
                MediaContentType.ExternalVideo => $"gid://shopify/ExternalVideo/{ShopifyId}",
                MediaContentType.Model3d => $"gid://shopify/Model3d/{ShopifyId}",
                _ => $"gid://shopify/MediaImage/{ShopifyId}",
            };
        set => ShopifyId = value?.Split('/').LastOrDefault();
    }

    public MediaContentType Type { get; set; }
    public bool IsVideo => Type == MediaContentType.Video;
    public string Url { get; set; } = "";
    public string ImageId { get; set; } = "";
    public string? Alt { get; set; } = "";
    public List<EcMetafield> Metafields { get; set; } = new();


    public EcMedia(string url, MediaContentType mediaType, string? alt = null)
    {
        Url = url;
        ImageId = url;
        Alt = alt;
        Type = mediaType;
        // Only images get an ImageSourceUrl metafield, holding the url that ImageId was set to.
        if (mediaType == MediaContentType.Image)
        {
            Metafields.Add(new EcMetafield(EcMetafieldDefinition.ImageSourceUrl, "single_line_text_field", this.ImageId));
        }
    }

    public static EcMedia? Create(string url, string? alt, string? originalFileName, string target, List<string> errorMessages)
    {
        if (string.IsNullOrEmpty(url))
        {
            return null;
        }

        // Images and videos both become Shopify Media. The type is decided by the file name
        // (or the url when there is none); an unsupported video is reported here (fail-fast)
        // so no media is created for it.
        var nameForType = !string.IsNullOrEmpty(originalFileName) ? originalFileName : url;
        // Any name that IsVideo does not recognize becomes an IMAGE.
        if (!EcVideoFileType.IsVideo(nameForType))
        {
            return new EcMedia(url, MediaContentType.Image, alt);
        }

        if (!EcVideoFileType.IsSupportedVideo(nameForType))
        {
            errorMessages.Add(EcVideoFileType.UnsupportedVideoMessage(nameForType, target));
            return null;
        }

        return new EcMedia(url, MediaContentType.Video, alt);
    }

    public CreateMediaInput ToShopifyCreateModel(string? stagedUploadUrl = null)
    {
        var addMediaInput = new CreateMediaInput()
        {
            OriginalSource = stagedUploadUrl ?? Url,
            MediaContentType = Type
        };

        if (!string.IsNullOrEmpty(Alt))
        {
            addMediaInput.Alt = Alt;
        }

        return addMediaInput;
    }

    public UpdateMediaInput ToShopifyUpdateModel()
    {
        // Throws when no shop id is known; Alt is sent only when non-empty, as in the create
        // input.
        if (ShopifyGId == null)
        {
            throw new Exception($"The Media {this.Url} need a Id to be updated");
        }

        var updateMediaInput = new UpdateMediaInput()
        {
            Id = ShopifyGId
        };

        if (!string.IsNullOrEmpty(Alt))
        {
            updateMediaInput.Alt = Alt;
        }

        return updateMediaInput;
    }
}
