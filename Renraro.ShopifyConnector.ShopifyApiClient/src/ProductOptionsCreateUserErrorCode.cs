using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum ProductOptionsCreateUserErrorCode
    {
        OptionAlreadyExists,
        OptionsOverLimit,
        OptionValuesOverLimit,
        InvalidName,
        ProductSuspended,
        NewOptionWithoutValueForExistingVariants,
        DuplicatedOptionName,
        DuplicatedOptionValue,
        OptionNameMissing,
        OptionValuesMissing,
        OptionValueNameTooLong,
        OptionNameTooLong,
        PositionOutOfBounds,
        OptionPositionMissing,
        ProductDoesNotExist,
        LinkedMetafieldDefinitionNotFound,
        InvalidMetafieldValueForLinkedOption,
        MissingMetafieldValuesForLinkedOption,
        CannotCombineLinkedMetafieldAndOptionValues,
        DuplicateLinkedOption,
        OptionLinkedMetafieldAlreadyTaken,
        LinkedOptionsNotSupportedForShop,
        CannotMakeChangesIfVariantIsMissingRequiredSku,
        UnsupportedCombinedListingParentOperation,
        LinkedMetafieldValueWithoutLinkedOption,
        TooManyVariantsCreated
    }
}
