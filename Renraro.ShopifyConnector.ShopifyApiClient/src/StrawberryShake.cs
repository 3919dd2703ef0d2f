using System;
using System.Net.Http;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class WeightUnitSerializer : global::StrawberryShake.Serialization.IInputValueFormatter,global::StrawberryShake.Serialization.ISerializer,global::StrawberryShake.Serialization.ILeafValueParser<System.String,global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit>
    {
        public global::System.String TypeName { get; } = "WeightUnit";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit Parse(global::System.String serializedValue)
        {
            return serializedValue switch {
                "KILOGRAMS" => global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit.Kilograms,
                "GRAMS" => global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit.Grams,
                "POUNDS" => global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit.Pounds,
                "OUNCES" => global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit.Ounces,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value \'{serializedValue}\' can\'t be converted to enum WeightUnit")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit casted)
            {
                return casted switch {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit.Kilograms => "KILOGRAMS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit.Grams => "GRAMS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit.Pounds => "POUNDS",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit.Ounces => "OUNCES",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum WeightUnit value \'{runtimeValue}\' can\'t be converted to string")
                };
            }
            throw new global::StrawberryShake.GraphQLClientException($"Enum WeightUnit value \'{runtimeValue}\' can\'t be converted to string");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UnitPriceMeasurementMeasuredUnitSerializer : global::StrawberryShake.Serialization.IInputValueFormatter,global::StrawberryShake.Serialization.ISerializer,global::StrawberryShake.Serialization.ILeafValueParser<System.String,global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit>
    {
        public global::System.String TypeName { get; } = "UnitPriceMeasurementMeasuredUnit";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit Parse(global::System.String serializedValue)
        {
            return serializedValue switch {
                "ML" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Ml,
                "CL" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Cl,
                "L" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.L,
                "M3" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.M3,
                "FLOZ" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Floz,
                "PT" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Pt,
                "QT" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Qt,
                "GAL" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Gal,
                "MG" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Mg,
                "G" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.G,
                "KG" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Kg,
                "OZ" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Oz,
                "LB" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Lb,
                "MM" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Mm,
                "CM" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Cm,
                "M" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.M,
                "IN" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.In,
                "FT" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Ft,
                "YD" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Yd,
                "M2" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.M2,
                "FT2" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Ft2,
                "ITEM" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Item,
                "UNKNOWN" => global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Unknown,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value \'{serializedValue}\' can\'t be converted to enum UnitPriceMeasurementMeasuredUnit")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit casted)
            {
                return casted switch {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Ml => "ML",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Cl => "CL",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.L => "L",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.M3 => "M3",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Floz => "FLOZ",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Pt => "PT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Qt => "QT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Gal => "GAL",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Mg => "MG",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.G => "G",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Kg => "KG",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Oz => "OZ",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Lb => "LB",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Mm => "MM",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Cm => "CM",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.M => "M",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.In => "IN",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Ft => "FT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Yd => "YD",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.M2 => "M2",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Ft2 => "FT2",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Item => "ITEM",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit.Unknown => "UNKNOWN",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum UnitPriceMeasurementMeasuredUnit value \'{runtimeValue}\' can\'t be converted to string")
                };
            }
            throw new global::StrawberryShake.GraphQLClientException($"Enum UnitPriceMeasurementMeasuredUnit value \'{runtimeValue}\' can\'t be converted to string");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductVariantsBulkCreateStrategySerializer : global::StrawberryShake.Serialization.IInputValueFormatter,global::StrawberryShake.Serialization.ISerializer,global::StrawberryShake.Serialization.ILeafValueParser<System.String,global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy>
    {
        public global::System.String TypeName { get; } = "ProductVariantsBulkCreateStrategy";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy Parse(global::System.String serializedValue)
        {
            return serializedValue switch {
                "DEFAULT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy.Default,
                "REMOVE_STANDALONE_VARIANT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy.RemoveStandaloneVariant,
                "PRESERVE_STANDALONE_VARIANT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy.PreserveStandaloneVariant,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value \'{serializedValue}\' can\'t be converted to enum ProductVariantsBulkCreateStrategy")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy casted)
            {
                return casted switch {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy.Default => "DEFAULT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy.RemoveStandaloneVariant => "REMOVE_STANDALONE_VARIANT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategy.PreserveStandaloneVariant => "PRESERVE_STANDALONE_VARIANT",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductVariantsBulkCreateStrategy value \'{runtimeValue}\' can\'t be converted to string")
                };
            }
            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductVariantsBulkCreateStrategy value \'{runtimeValue}\' can\'t be converted to string");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductOptionDeleteStrategySerializer : global::StrawberryShake.Serialization.IInputValueFormatter,global::StrawberryShake.Serialization.ISerializer,global::StrawberryShake.Serialization.ILeafValueParser<System.String,global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy>
    {
        public global::System.String TypeName { get; } = "ProductOptionDeleteStrategy";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy Parse(global::System.String serializedValue)
        {
            return serializedValue switch {
                "DEFAULT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy.Default,
                "POSITION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy.Position,
                "NON_DESTRUCTIVE" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy.NonDestructive,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value \'{serializedValue}\' can\'t be converted to enum ProductOptionDeleteStrategy")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy casted)
            {
                return casted switch {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy.Default => "DEFAULT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy.Position => "POSITION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategy.NonDestructive => "NON_DESTRUCTIVE",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductOptionDeleteStrategy value \'{runtimeValue}\' can\'t be converted to string")
                };
            }
            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductOptionDeleteStrategy value \'{runtimeValue}\' can\'t be converted to string");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductOptionsDeleteUserErrorCodeSerializer : global::StrawberryShake.Serialization.IInputValueFormatter,global::StrawberryShake.Serialization.ISerializer,global::StrawberryShake.Serialization.ILeafValueParser<System.String,global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode>
    {
        public global::System.String TypeName { get; } = "ProductOptionsDeleteUserErrorCode";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode Parse(global::System.String serializedValue)
        {
            return serializedValue switch {
                "PRODUCT_DOES_NOT_EXIST" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.ProductDoesNotExist,
                "PRODUCT_SUSPENDED" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.ProductSuspended,
                "OPTION_DOES_NOT_EXIST" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.OptionDoesNotExist,
                "OPTIONS_DO_NOT_BELONG_TO_THE_SAME_PRODUCT" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.OptionsDoNotBelongToTheSameProduct,
                "CANNOT_DELETE_OPTION_WITH_MULTIPLE_VALUES" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.CannotDeleteOptionWithMultipleValues,
                "CANNOT_USE_NON_DESTRUCTIVE_STRATEGY" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.CannotUseNonDestructiveStrategy,
                "CANNOT_MAKE_CHANGES_IF_VARIANT_IS_MISSING_REQUIRED_SKU" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.CannotMakeChangesIfVariantIsMissingRequiredSku,
                "UNSUPPORTED_COMBINED_LISTING_PARENT_OPERATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.UnsupportedCombinedListingParentOperation,
                "CANNOT_DELETE_VARIANT_WITHOUT_PERMISSION" => global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.CannotDeleteVariantWithoutPermission,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value \'{serializedValue}\' can\'t be converted to enum ProductOptionsDeleteUserErrorCode")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode casted)
            {
                return casted switch {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.ProductDoesNotExist => "PRODUCT_DOES_NOT_EXIST",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.ProductSuspended => "PRODUCT_SUSPENDED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.OptionDoesNotExist => "OPTION_DOES_NOT_EXIST",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.OptionsDoNotBelongToTheSameProduct => "OPTIONS_DO_NOT_BELONG_TO_THE_SAME_PRODUCT",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.CannotDeleteOptionWithMultipleValues => "CANNOT_DELETE_OPTION_WITH_MULTIPLE_VALUES",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.CannotUseNonDestructiveStrategy => "CANNOT_USE_NON_DESTRUCTIVE_STRATEGY",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.CannotMakeChangesIfVariantIsMissingRequiredSku => "CANNOT_MAKE_CHANGES_IF_VARIANT_IS_MISSING_REQUIRED_SKU",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.UnsupportedCombinedListingParentOperation => "UNSUPPORTED_COMBINED_LISTING_PARENT_OPERATION",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode.CannotDeleteVariantWithoutPermission => "CANNOT_DELETE_VARIANT_WITHOUT_PERMISSION",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductOptionsDeleteUserErrorCode value \'{runtimeValue}\' can\'t be converted to string")
                };
            }
            throw new global::StrawberryShake.GraphQLClientException($"Enum ProductOptionsDeleteUserErrorCode value \'{runtimeValue}\' can\'t be converted to string");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MediaStatusSerializer : global::StrawberryShake.Serialization.IInputValueFormatter,global::StrawberryShake.Serialization.ISerializer,global::StrawberryShake.Serialization.ILeafValueParser<System.String,global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus>
    {
        public global::System.String TypeName { get; } = "MediaStatus";

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus Parse(global::System.String serializedValue)
        {
            return serializedValue switch {
                "UPLOADED" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus.Uploaded,
                "PROCESSING" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus.Processing,
                "READY" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus.Ready,
                "FAILED" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus.Failed,
                _ => throw new global::StrawberryShake.GraphQLClientException($"String value \'{serializedValue}\' can\'t be converted to enum MediaStatus")
            };
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus casted)
            {
                return casted switch {
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus.Uploaded => "UPLOADED",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus.Processing => "PROCESSING",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus.Ready => "READY",
                    global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus.Failed => "FAILED",
                    _ => throw new global::StrawberryShake.GraphQLClientException($"Enum MediaStatus value \'{runtimeValue}\' can\'t be converted to string")
                };
            }
            throw new global::StrawberryShake.GraphQLClientException($"Enum MediaStatus value \'{runtimeValue}\' can\'t be converted to string");
        }
    }
}
