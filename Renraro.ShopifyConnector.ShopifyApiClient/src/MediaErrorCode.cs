using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum MediaErrorCode
    {
        Unknown,
        InvalidSignedUrl,
        ImageDownloadFailure,
        ImageProcessingFailure,
        MediaTimeoutError,
        ExternalVideoNotFound,
        ExternalVideoUnlisted,
        ExternalVideoInvalidAspectRatio,
        ExternalVideoEmbedDisabled,
        ExternalVideoEmbedNotFoundOrTranscoding,
        GenericFileDownloadFailure,
        GenericFileInvalidSize,
        VideoMetadataReadError,
        VideoInvalidFiletypeError,
        VideoMinWidthError,
        VideoMaxWidthError,
        VideoMinHeightError,
        VideoMaxHeightError,
        VideoMinDurationError,
        VideoMaxDurationError,
        VideoValidationError,
        Model3dValidationError,
        Model3dThumbnailGenerationError,
        Model3dThumbnailRegenerationError,
        Model3dGlbToUsdzConversionError,
        Model3dGlbOutputCreationError,
        Model3dProcessingFailure,
        UnsupportedImageFileType,
        InvalidImageFileSize,
        InvalidImageAspectRatio,
        InvalidImageResolution,
        FileStorageLimitExceeded,
        DuplicateFilenameError
    }
}
