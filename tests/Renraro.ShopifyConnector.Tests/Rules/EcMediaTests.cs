using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class EcMediaTests
{
    [Theory]
    [InlineData("https://media.example/a/photo.jpg?v=2", null, MediaContentType.Image)]
    [InlineData("https://media.example/a/clip.mp4", null, MediaContentType.Video)]
    [InlineData("https://media.example/download?id=7", "Clip.MOV", MediaContentType.Video)] // the file name wins over the url
    public void Media_type_comes_from_the_file_name_or_else_the_url(string url, string? originalFileName, MediaContentType expected)
    {
        var errors = new List<string>();

        var media = EcMedia.Create(url, "alt", originalFileName, "Images", errors);

        Assert.Equal(expected, media!.Type);
        Assert.Empty(errors);
        // Only images carry the ImageSourceUrl metafield.
        Assert.Equal(expected == MediaContentType.Image, media.Metafields.Any(m => m.Key == "ImageSourceUrl" && m.Value == url));
    }

    [Fact]
    public void An_unsupported_video_gives_no_media_and_an_error_naming_type_and_target()
    {
        var errors = new List<string>();

        Assert.Null(EcMedia.Create("https://media.example/a/clip.mkv", null, null, "Images", errors));

        var error = Assert.Single(errors);
        Assert.Equal("The video 'https://media.example/a/clip.mkv' for 'Images' has the file type '.mkv', which is not supported by Shopify. " +
                     "Supported video file types are .mp4, .mov, .webm. The video is not synchronized", error);
    }
}
