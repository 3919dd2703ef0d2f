using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum ProductOptionUpdateUserErrorCode
    {
        ProductDoesNotExist,
        ProductSuspended,
        OptionDoesNotExist,
        OptionAlreadyExists,
        InvalidPosition,
        InvalidName,
        OptionValuesOverLimit,
        OptionValueDoesNotExist,
        OptionValueAlreadyExists,
        OptionValueHasVariants,
        CannotDeleteAllOptionValuesInOption,
        CannotLeaveOptionsWithoutVariants,
        NoKeyOnCreate,
        KeyMissingInInput,
        DuplicatedOptionValue,
        OptionNameTooLong,
        OptionValueNameTooLong,
        OptionValueConflictingOperation,
        CannotCreateVariantsAboveLimit,
        CannotCombineLinkedAndNonlinkedOptionValues,
        InvalidMetafieldValueForLinkedOption,
        DuplicateLinkedOption,
        OptionLinkedMetafieldAlreadyTaken,
        LinkedOptionUpdateMissingValues,
        LinkedOptionsNotSupportedForShop,
        LinkedMetafieldDefinitionNotFound,
        CannotMakeChangesIfVariantIsMissingRequiredSku,
        UnsupportedCombinedListingParentOperation,
        CannotDeleteVariantWithoutPermission,
        TooManyVariantsCreated
    }
}
