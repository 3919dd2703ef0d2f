#pragma warning disable CS1591

using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldAdminAccessInputSerializer : StrawberryShake.Serialization.IInputValueFormatter, StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput>
    {
        public global::System.String TypeName => "MetafieldAdminAccessInput";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput Parse(global::System.String serializedValue) =>
            serializedValue switch
            {
                "MERCHANT_READ" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput.MerchantRead,
                "MERCHANT_READ_WRITE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput.MerchantReadWrite,
                _ => throw new StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum MetafieldAdminAccessInput")
            };

        public System.Object Format(System.Object runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput enumValue
                ? enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput.MerchantRead => "MERCHANT_READ",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput.MerchantReadWrite => "MERCHANT_READ_WRITE",
                    _ => throw new StrawberryShake.GraphQLClientException($"Enum MetafieldAdminAccessInput value '{runtimeValue}' can't be converted to string")
                }
                : throw new StrawberryShake.GraphQLClientException($"Enum MetafieldAdminAccessInput value '{runtimeValue}' can't be converted to string");
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldStorefrontAccessInputSerializer : StrawberryShake.Serialization.IInputValueFormatter, StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput>
    {
        public global::System.String TypeName => "MetafieldStorefrontAccessInput";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput Parse(global::System.String serializedValue) =>
            serializedValue switch
            {
                "PUBLIC_READ" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput.PublicRead,
                "NONE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput.None,
                _ => throw new StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum MetafieldStorefrontAccessInput")
            };

        public System.Object Format(System.Object runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput enumValue
                ? enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput.PublicRead => "PUBLIC_READ",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput.None => "NONE",
                    _ => throw new StrawberryShake.GraphQLClientException($"Enum MetafieldStorefrontAccessInput value '{runtimeValue}' can't be converted to string")
                }
                : throw new StrawberryShake.GraphQLClientException($"Enum MetafieldStorefrontAccessInput value '{runtimeValue}' can't be converted to string");
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCustomerAccountAccessInputSerializer : StrawberryShake.Serialization.IInputValueFormatter, StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput>
    {
        public global::System.String TypeName => "MetafieldCustomerAccountAccessInput";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput Parse(global::System.String serializedValue) =>
            serializedValue switch
            {
                "READ_WRITE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput.ReadWrite,
                "READ" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput.Read,
                "NONE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput.None,
                _ => throw new StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum MetafieldCustomerAccountAccessInput")
            };

        public System.Object Format(System.Object runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput enumValue
                ? enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput.ReadWrite => "READ_WRITE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput.Read => "READ",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput.None => "NONE",
                    _ => throw new StrawberryShake.GraphQLClientException($"Enum MetafieldCustomerAccountAccessInput value '{runtimeValue}' can't be converted to string")
                }
                : throw new StrawberryShake.GraphQLClientException($"Enum MetafieldCustomerAccountAccessInput value '{runtimeValue}' can't be converted to string");
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductOptionsCreateUserErrorCodeSerializer : StrawberryShake.Serialization.IInputValueFormatter, StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode>
    {
        public global::System.String TypeName => "ProductOptionsCreateUserErrorCode";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode Parse(global::System.String serializedValue) =>
            serializedValue switch
            {
                "OPTION_ALREADY_EXISTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionAlreadyExists,
                "OPTIONS_OVER_LIMIT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionsOverLimit,
                "OPTION_VALUES_OVER_LIMIT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionValuesOverLimit,
                "INVALID_NAME" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.InvalidName,
                "PRODUCT_SUSPENDED" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.ProductSuspended,
                "NEW_OPTION_WITHOUT_VALUE_FOR_EXISTING_VARIANTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.NewOptionWithoutValueForExistingVariants,
                "DUPLICATED_OPTION_NAME" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.DuplicatedOptionName,
                "DUPLICATED_OPTION_VALUE" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.DuplicatedOptionValue,
                "OPTION_NAME_MISSING" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionNameMissing,
                "OPTION_VALUES_MISSING" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionValuesMissing,
                "OPTION_VALUE_NAME_TOO_LONG" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionValueNameTooLong,
                "OPTION_NAME_TOO_LONG" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionNameTooLong,
                "POSITION_OUT_OF_BOUNDS" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.PositionOutOfBounds,
                "OPTION_POSITION_MISSING" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionPositionMissing,
                "PRODUCT_DOES_NOT_EXIST" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.ProductDoesNotExist,
                "LINKED_METAFIELD_DEFINITION_NOT_FOUND" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.LinkedMetafieldDefinitionNotFound,
                "INVALID_METAFIELD_VALUE_FOR_LINKED_OPTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.InvalidMetafieldValueForLinkedOption,
                "MISSING_METAFIELD_VALUES_FOR_LINKED_OPTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.MissingMetafieldValuesForLinkedOption,
                "CANNOT_COMBINE_LINKED_METAFIELD_AND_OPTION_VALUES" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.CannotCombineLinkedMetafieldAndOptionValues,
                "DUPLICATE_LINKED_OPTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.DuplicateLinkedOption,
                "OPTION_LINKED_METAFIELD_ALREADY_TAKEN" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionLinkedMetafieldAlreadyTaken,
                "LINKED_OPTIONS_NOT_SUPPORTED_FOR_SHOP" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.LinkedOptionsNotSupportedForShop,
                "CANNOT_MAKE_CHANGES_IF_VARIANT_IS_MISSING_REQUIRED_SKU" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.CannotMakeChangesIfVariantIsMissingRequiredSku,
                "UNSUPPORTED_COMBINED_LISTING_PARENT_OPERATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.UnsupportedCombinedListingParentOperation,
                "LINKED_METAFIELD_VALUE_WITHOUT_LINKED_OPTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.LinkedMetafieldValueWithoutLinkedOption,
                "TOO_MANY_VARIANTS_CREATED" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.TooManyVariantsCreated,
                _ => throw new StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductOptionsCreateUserErrorCode")
            };

        public System.Object Format(System.Object runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode enumValue
                ? enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionAlreadyExists => "OPTION_ALREADY_EXISTS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionsOverLimit => "OPTIONS_OVER_LIMIT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionValuesOverLimit => "OPTION_VALUES_OVER_LIMIT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.InvalidName => "INVALID_NAME",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.ProductSuspended => "PRODUCT_SUSPENDED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.NewOptionWithoutValueForExistingVariants => "NEW_OPTION_WITHOUT_VALUE_FOR_EXISTING_VARIANTS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.DuplicatedOptionName => "DUPLICATED_OPTION_NAME",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.DuplicatedOptionValue => "DUPLICATED_OPTION_VALUE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionNameMissing => "OPTION_NAME_MISSING",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionValuesMissing => "OPTION_VALUES_MISSING",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionValueNameTooLong => "OPTION_VALUE_NAME_TOO_LONG",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionNameTooLong => "OPTION_NAME_TOO_LONG",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.PositionOutOfBounds => "POSITION_OUT_OF_BOUNDS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionPositionMissing => "OPTION_POSITION_MISSING",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.ProductDoesNotExist => "PRODUCT_DOES_NOT_EXIST",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.LinkedMetafieldDefinitionNotFound => "LINKED_METAFIELD_DEFINITION_NOT_FOUND",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.InvalidMetafieldValueForLinkedOption => "INVALID_METAFIELD_VALUE_FOR_LINKED_OPTION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.MissingMetafieldValuesForLinkedOption => "MISSING_METAFIELD_VALUES_FOR_LINKED_OPTION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.CannotCombineLinkedMetafieldAndOptionValues => "CANNOT_COMBINE_LINKED_METAFIELD_AND_OPTION_VALUES",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.DuplicateLinkedOption => "DUPLICATE_LINKED_OPTION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.OptionLinkedMetafieldAlreadyTaken => "OPTION_LINKED_METAFIELD_ALREADY_TAKEN",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.LinkedOptionsNotSupportedForShop => "LINKED_OPTIONS_NOT_SUPPORTED_FOR_SHOP",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.CannotMakeChangesIfVariantIsMissingRequiredSku => "CANNOT_MAKE_CHANGES_IF_VARIANT_IS_MISSING_REQUIRED_SKU",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.UnsupportedCombinedListingParentOperation => "UNSUPPORTED_COMBINED_LISTING_PARENT_OPERATION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.LinkedMetafieldValueWithoutLinkedOption => "LINKED_METAFIELD_VALUE_WITHOUT_LINKED_OPTION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCode.TooManyVariantsCreated => "TOO_MANY_VARIANTS_CREATED",
                    _ => throw new StrawberryShake.GraphQLClientException($"Enum ProductOptionsCreateUserErrorCode value '{runtimeValue}' can't be converted to string")
                }
                : throw new StrawberryShake.GraphQLClientException($"Enum ProductOptionsCreateUserErrorCode value '{runtimeValue}' can't be converted to string");
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CombinedListingsRoleSerializer : StrawberryShake.Serialization.IInputValueFormatter, StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole>
    {
        public global::System.String TypeName => "CombinedListingsRole";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole Parse(global::System.String serializedValue) =>
            serializedValue switch
            {
                "PARENT" => global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole.Parent,
                "CHILD" => global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole.Child,
                _ => throw new StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CombinedListingsRole")
            };

        public System.Object Format(System.Object runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole enumValue
                ? enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole.Parent => "PARENT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole.Child => "CHILD",
                    _ => throw new StrawberryShake.GraphQLClientException($"Enum CombinedListingsRole value '{runtimeValue}' can't be converted to string")
                }
                : throw new StrawberryShake.GraphQLClientException($"Enum CombinedListingsRole value '{runtimeValue}' can't be converted to string");
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductStatusSerializer : StrawberryShake.Serialization.IInputValueFormatter, StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus>
    {
        public global::System.String TypeName => "ProductStatus";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus Parse(global::System.String serializedValue) =>
            serializedValue switch
            {
                "ACTIVE" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus.Active,
                "ARCHIVED" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus.Archived,
                "DRAFT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus.Draft,
                "UNLISTED" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus.Unlisted,
                _ => throw new StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductStatus")
            };

        public System.Object Format(System.Object runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus enumValue
                ? enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus.Active => "ACTIVE",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus.Archived => "ARCHIVED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus.Draft => "DRAFT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus.Unlisted => "UNLISTED",
                    _ => throw new StrawberryShake.GraphQLClientException($"Enum ProductStatus value '{runtimeValue}' can't be converted to string")
                }
                : throw new StrawberryShake.GraphQLClientException($"Enum ProductStatus value '{runtimeValue}' can't be converted to string");
    }
}

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductVariantInventoryPolicySerializer : StrawberryShake.Serialization.IInputValueFormatter, StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy>
    {
        public global::System.String TypeName => "ProductVariantInventoryPolicy";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy Parse(global::System.String serializedValue) =>
            serializedValue switch
            {
                "DENY" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy.Deny,
                "CONTINUE" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy.Continue,
                _ => throw new StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductVariantInventoryPolicy")
            };

        public System.Object Format(System.Object runtimeValue) =>
            runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy enumValue
                ? enumValue switch
                {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy.Deny => "DENY",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy.Continue => "CONTINUE",
                    _ => throw new StrawberryShake.GraphQLClientException($"Enum ProductVariantInventoryPolicy value '{runtimeValue}' can't be converted to string")
                }
                : throw new StrawberryShake.GraphQLClientException($"Enum ProductVariantInventoryPolicy value '{runtimeValue}' can't be converted to string");
    }
}
