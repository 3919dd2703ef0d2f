using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum FilesErrorCode
    {
        Invalid,
        FileDoesNotExist,
        FileLocked,
        UnsupportedMediaTypeForFilenameUpdate,
        TooManyArguments,
        BlankSearch,
        MissingArguments,
        InvalidQuery,
        ProductSuspended,
        InvalidFilenameExtension,
        InvalidFilename,
        FilenameAlreadyExists,
        UnacceptableUnverifiedTrialAsset,
        UnacceptableAsset,
        UnacceptableTrialAsset,
        AltValueLimitExceeded,
        NonReadyState,
        InvalidFailedMediaState,
        NonImageMediaPerShopLimitExceeded,
        MismatchedFilenameAndOriginalSource,
        InvalidDuplicateModeForType,
        InvalidImageSourceUrl,
        MissingFilenameForDuplicateModeReplace,
        ProductMediaLimitExceeded,
        UnsupportedFileReference,
        ReferenceTargetDoesNotExist,
        TooManyFileReference,
        InvalidDuplicateResolutionMode,
        MediaCannotBeModified
    }
}
