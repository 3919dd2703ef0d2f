using Newtonsoft.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MediaErrorCodeSerializer
        : IInputValueFormatter
        , ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode>
    {
        public string TypeName => "MediaErrorCode";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode Parse(string serializedValue) =>
            serializedValue switch
            {
                "UNKNOWN" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Unknown,
                "INVALID_SIGNED_URL" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.InvalidSignedUrl,
                "IMAGE_DOWNLOAD_FAILURE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ImageDownloadFailure,
                "IMAGE_PROCESSING_FAILURE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ImageProcessingFailure,
                "MEDIA_TIMEOUT_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.MediaTimeoutError,
                "EXTERNAL_VIDEO_NOT_FOUND" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoNotFound,
                "EXTERNAL_VIDEO_UNLISTED" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoUnlisted,
                "EXTERNAL_VIDEO_INVALID_ASPECT_RATIO" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoInvalidAspectRatio,
                "EXTERNAL_VIDEO_EMBED_DISABLED" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoEmbedDisabled,
                "EXTERNAL_VIDEO_EMBED_NOT_FOUND_OR_TRANSCODING" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoEmbedNotFoundOrTranscoding,
                "GENERIC_FILE_DOWNLOAD_FAILURE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.GenericFileDownloadFailure,
                "GENERIC_FILE_INVALID_SIZE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.GenericFileInvalidSize,
                "VIDEO_METADATA_READ_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMetadataReadError,
                "VIDEO_INVALID_FILETYPE_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoInvalidFiletypeError,
                "VIDEO_MIN_WIDTH_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMinWidthError,
                "VIDEO_MAX_WIDTH_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMaxWidthError,
                "VIDEO_MIN_HEIGHT_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMinHeightError,
                "VIDEO_MAX_HEIGHT_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMaxHeightError,
                "VIDEO_MIN_DURATION_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMinDurationError,
                "VIDEO_MAX_DURATION_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMaxDurationError,
                "VIDEO_VALIDATION_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoValidationError,
                "MODEL3D_VALIDATION_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dValidationError,
                "MODEL3D_THUMBNAIL_GENERATION_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dThumbnailGenerationError,
                "MODEL3D_THUMBNAIL_REGENERATION_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dThumbnailRegenerationError,
                "MODEL3D_GLB_TO_USDZ_CONVERSION_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dGlbToUsdzConversionError,
                "MODEL3D_GLB_OUTPUT_CREATION_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dGlbOutputCreationError,
                "MODEL3D_PROCESSING_FAILURE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dProcessingFailure,
                "UNSUPPORTED_IMAGE_FILE_TYPE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.UnsupportedImageFileType,
                "INVALID_IMAGE_FILE_SIZE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.InvalidImageFileSize,
                "INVALID_IMAGE_ASPECT_RATIO" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.InvalidImageAspectRatio,
                "INVALID_IMAGE_RESOLUTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.InvalidImageResolution,
                "FILE_STORAGE_LIMIT_EXCEEDED" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.FileStorageLimitExceeded,
                "DUPLICATE_FILENAME_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.DuplicateFilenameError,
                _ => throw new GraphQLClientException($"String value '{serializedValue}' can't be converted to enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode)}")
            };

        public object? Format(object? runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode lt ? 
                lt switch 
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Unknown => "UNKNOWN",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.InvalidSignedUrl => "INVALID_SIGNED_URL",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ImageDownloadFailure => "IMAGE_DOWNLOAD_FAILURE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ImageProcessingFailure => "IMAGE_PROCESSING_FAILURE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.MediaTimeoutError => "MEDIA_TIMEOUT_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoNotFound => "EXTERNAL_VIDEO_NOT_FOUND",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoUnlisted => "EXTERNAL_VIDEO_UNLISTED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoInvalidAspectRatio => "EXTERNAL_VIDEO_INVALID_ASPECT_RATIO",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoEmbedDisabled => "EXTERNAL_VIDEO_EMBED_DISABLED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.ExternalVideoEmbedNotFoundOrTranscoding => "EXTERNAL_VIDEO_EMBED_NOT_FOUND_OR_TRANSCODING",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.GenericFileDownloadFailure => "GENERIC_FILE_DOWNLOAD_FAILURE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.GenericFileInvalidSize => "GENERIC_FILE_INVALID_SIZE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMetadataReadError => "VIDEO_METADATA_READ_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoInvalidFiletypeError => "VIDEO_INVALID_FILETYPE_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMinWidthError => "VIDEO_MIN_WIDTH_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMaxWidthError => "VIDEO_MAX_WIDTH_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMinHeightError => "VIDEO_MIN_HEIGHT_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMaxHeightError => "VIDEO_MAX_HEIGHT_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMinDurationError => "VIDEO_MIN_DURATION_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoMaxDurationError => "VIDEO_MAX_DURATION_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.VideoValidationError => "VIDEO_VALIDATION_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dValidationError => "MODEL3D_VALIDATION_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dThumbnailGenerationError => "MODEL3D_THUMBNAIL_GENERATION_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dThumbnailRegenerationError => "MODEL3D_THUMBNAIL_REGENERATION_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dGlbToUsdzConversionError => "MODEL3D_GLB_TO_USDZ_CONVERSION_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dGlbOutputCreationError => "MODEL3D_GLB_OUTPUT_CREATION_ERROR",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.Model3dProcessingFailure => "MODEL3D_PROCESSING_FAILURE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.UnsupportedImageFileType => "UNSUPPORTED_IMAGE_FILE_TYPE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.InvalidImageFileSize => "INVALID_IMAGE_FILE_SIZE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.InvalidImageAspectRatio => "INVALID_IMAGE_ASPECT_RATIO",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.InvalidImageResolution => "INVALID_IMAGE_RESOLUTION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.FileStorageLimitExceeded => "FILE_STORAGE_LIMIT_EXCEEDED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCode.DuplicateFilenameError => "DUPLICATE_FILENAME_ERROR",
                    _ => throw new GraphQLClientException($"Enum MediaErrorCode value '{runtimeValue}' can't be converted to string")
                } :
                throw new GraphQLClientException($"Enum MediaErrorCode value '{runtimeValue}' can't be converted to string");
    }
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadTargetGenerateUploadResourceSerializer
        : IInputValueFormatter
        , ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource>
    {
        public string TypeName => "StagedUploadTargetGenerateUploadResource";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource Parse(string serializedValue) =>
            serializedValue switch
            {
                "COLLECTION_IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.CollectionImage,
                "FILE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.File,
                "IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Image,
                "MODEL_3D" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Model3d,
                "PRODUCT_IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ProductImage,
                "SHOP_IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ShopImage,
                "VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Video,
                "BULK_MUTATION_VARIABLES" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.BulkMutationVariables,
                "RETURN_LABEL" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ReturnLabel,
                "URL_REDIRECT_IMPORT" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.UrlRedirectImport,
                "DISPUTE_FILE_UPLOAD" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.DisputeFileUpload,
                _ => throw new GraphQLClientException($"String value '{serializedValue}' can't be converted to enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource)}")
            };

        public object? Format(object? runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource lt ? 
                lt switch 
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.CollectionImage => "COLLECTION_IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.File => "FILE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Image => "IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Model3d => "MODEL_3D",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ProductImage => "PRODUCT_IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ShopImage => "SHOP_IMAGE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.Video => "VIDEO",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.BulkMutationVariables => "BULK_MUTATION_VARIABLES",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.ReturnLabel => "RETURN_LABEL",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.UrlRedirectImport => "URL_REDIRECT_IMPORT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource.DisputeFileUpload => "DISPUTE_FILE_UPLOAD",
                    _ => throw new GraphQLClientException($"Enum StagedUploadTargetGenerateUploadResource value '{runtimeValue}' can't be converted to string")
                } :
                throw new GraphQLClientException($"Enum StagedUploadTargetGenerateUploadResource value '{runtimeValue}' can't be converted to string");
    }
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadHttpMethodTypeSerializer
        : IInputValueFormatter
        , ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType>
    {
        public string TypeName => "StagedUploadHttpMethodType";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType Parse(string serializedValue) =>
            serializedValue switch
            {
                "POST" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType.Post,
                "PUT" => global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType.Put,
                _ => throw new GraphQLClientException($"String value '{serializedValue}' can't be converted to enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType)}")
            };

        public object? Format(object? runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType lt ? 
                lt switch 
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType.Post => "POST",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType.Put => "PUT",
                    _ => throw new GraphQLClientException($"Enum StagedUploadHttpMethodType value '{runtimeValue}' can't be converted to string")
                } :
                throw new GraphQLClientException($"Enum StagedUploadHttpMethodType value '{runtimeValue}' can't be converted to string");
    }
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductOptionUpdateUserErrorCodeSerializer
        : IInputValueFormatter
        , ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode>
    {
        public string TypeName => "ProductOptionUpdateUserErrorCode";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode Parse(string serializedValue) =>
            serializedValue switch
            {
                "PRODUCT_DOES_NOT_EXIST" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.ProductDoesNotExist,
                "PRODUCT_SUSPENDED" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.ProductSuspended,
                "OPTION_DOES_NOT_EXIST" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionDoesNotExist,
                "OPTION_ALREADY_EXISTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionAlreadyExists,
                "INVALID_POSITION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.InvalidPosition,
                "INVALID_NAME" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.InvalidName,
                "OPTION_VALUES_OVER_LIMIT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValuesOverLimit,
                "OPTION_VALUE_DOES_NOT_EXIST" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueDoesNotExist,
                "OPTION_VALUE_ALREADY_EXISTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueAlreadyExists,
                "OPTION_VALUE_HAS_VARIANTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueHasVariants,
                "CANNOT_DELETE_ALL_OPTION_VALUES_IN_OPTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotDeleteAllOptionValuesInOption,
                "CANNOT_LEAVE_OPTIONS_WITHOUT_VARIANTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotLeaveOptionsWithoutVariants,
                "NO_KEY_ON_CREATE" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.NoKeyOnCreate,
                "KEY_MISSING_IN_INPUT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.KeyMissingInInput,
                "DUPLICATED_OPTION_VALUE" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.DuplicatedOptionValue,
                "OPTION_NAME_TOO_LONG" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionNameTooLong,
                "OPTION_VALUE_NAME_TOO_LONG" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueNameTooLong,
                "OPTION_VALUE_CONFLICTING_OPERATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueConflictingOperation,
                "CANNOT_CREATE_VARIANTS_ABOVE_LIMIT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotCreateVariantsAboveLimit,
                "CANNOT_COMBINE_LINKED_AND_NONLINKED_OPTION_VALUES" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotCombineLinkedAndNonlinkedOptionValues,
                "INVALID_METAFIELD_VALUE_FOR_LINKED_OPTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.InvalidMetafieldValueForLinkedOption,
                "DUPLICATE_LINKED_OPTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.DuplicateLinkedOption,
                "OPTION_LINKED_METAFIELD_ALREADY_TAKEN" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionLinkedMetafieldAlreadyTaken,
                "LINKED_OPTION_UPDATE_MISSING_VALUES" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.LinkedOptionUpdateMissingValues,
                "LINKED_OPTIONS_NOT_SUPPORTED_FOR_SHOP" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.LinkedOptionsNotSupportedForShop,
                "LINKED_METAFIELD_DEFINITION_NOT_FOUND" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.LinkedMetafieldDefinitionNotFound,
                "CANNOT_MAKE_CHANGES_IF_VARIANT_IS_MISSING_REQUIRED_SKU" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotMakeChangesIfVariantIsMissingRequiredSku,
                "UNSUPPORTED_COMBINED_LISTING_PARENT_OPERATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.UnsupportedCombinedListingParentOperation,
                "CANNOT_DELETE_VARIANT_WITHOUT_PERMISSION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotDeleteVariantWithoutPermission,
                "TOO_MANY_VARIANTS_CREATED" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.TooManyVariantsCreated,
                _ => throw new GraphQLClientException($"String value '{serializedValue}' can't be converted to enum {nameof(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode)}")
            };

        public object? Format(object? runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode lt ? 
                lt switch 
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.ProductDoesNotExist => "PRODUCT_DOES_NOT_EXIST",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.ProductSuspended => "PRODUCT_SUSPENDED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionDoesNotExist => "OPTION_DOES_NOT_EXIST",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionAlreadyExists => "OPTION_ALREADY_EXISTS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.InvalidPosition => "INVALID_POSITION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.InvalidName => "INVALID_NAME",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValuesOverLimit => "OPTION_VALUES_OVER_LIMIT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueDoesNotExist => "OPTION_VALUE_DOES_NOT_EXIST",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueAlreadyExists => "OPTION_VALUE_ALREADY_EXISTS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueHasVariants => "OPTION_VALUE_HAS_VARIANTS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotDeleteAllOptionValuesInOption => "CANNOT_DELETE_ALL_OPTION_VALUES_IN_OPTION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotLeaveOptionsWithoutVariants => "CANNOT_LEAVE_OPTIONS_WITHOUT_VARIANTS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.NoKeyOnCreate => "NO_KEY_ON_CREATE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.KeyMissingInInput => "KEY_MISSING_IN_INPUT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.DuplicatedOptionValue => "DUPLICATED_OPTION_VALUE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionNameTooLong => "OPTION_NAME_TOO_LONG",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueNameTooLong => "OPTION_VALUE_NAME_TOO_LONG",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionValueConflictingOperation => "OPTION_VALUE_CONFLICTING_OPERATION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotCreateVariantsAboveLimit => "CANNOT_CREATE_VARIANTS_ABOVE_LIMIT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotCombineLinkedAndNonlinkedOptionValues => "CANNOT_COMBINE_LINKED_AND_NONLINKED_OPTION_VALUES",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.InvalidMetafieldValueForLinkedOption => "INVALID_METAFIELD_VALUE_FOR_LINKED_OPTION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.DuplicateLinkedOption => "DUPLICATE_LINKED_OPTION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.OptionLinkedMetafieldAlreadyTaken => "OPTION_LINKED_METAFIELD_ALREADY_TAKEN",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.LinkedOptionUpdateMissingValues => "LINKED_OPTION_UPDATE_MISSING_VALUES",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.LinkedOptionsNotSupportedForShop => "LINKED_OPTIONS_NOT_SUPPORTED_FOR_SHOP",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.LinkedMetafieldDefinitionNotFound => "LINKED_METAFIELD_DEFINITION_NOT_FOUND",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotMakeChangesIfVariantIsMissingRequiredSku => "CANNOT_MAKE_CHANGES_IF_VARIANT_IS_MISSING_REQUIRED_SKU",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.UnsupportedCombinedListingParentOperation => "UNSUPPORTED_COMBINED_LISTING_PARENT_OPERATION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.CannotDeleteVariantWithoutPermission => "CANNOT_DELETE_VARIANT_WITHOUT_PERMISSION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCode.TooManyVariantsCreated => "TOO_MANY_VARIANTS_CREATED",
                    _ => throw new GraphQLClientException($"Enum ProductOptionUpdateUserErrorCode value '{runtimeValue}' can't be converted to string")
                } :
                throw new GraphQLClientException($"Enum ProductOptionUpdateUserErrorCode value '{runtimeValue}' can't be converted to string");
    }
}
