/*
 * Converts the store API's enumeration values in both directions, with one serializer class per
 * enum. Each class pairs a Parse, which maps the wire text to a typed member, with a Format, which
 * maps a boxed member back to its text. StrawberryShake finds each serializer through its TypeName
 * and calls Parse when reading results and Format when writing input values. The classes share
 * nothing and hold no state beyond their fixed name, so the order of calls does not matter. Every
 * mapping is an exact, case-sensitive table, and any text or value missing from it ends in a
 * GraphQLClientException that names the offending value and the enum.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using global::StrawberryShake;
    using global::StrawberryShake.Serialization;
    using global::StrawberryShake.Transport;
    using global::StrawberryShake.Transport.Http;
    
    /// <summary>
    /// Serializer for the collection rule column enum, with 15 pairs. Parse and Format are mirror
    /// tables: each member appears once in each, so Format followed by Parse gives the value back.
    /// For example, VariantPrice becomes "VARIANT_PRICE", which becomes VariantPrice again. If a
    /// member is added to the enum without an arm in both tables, that member cannot be written and
    /// its text cannot be read; both cases fail with a GraphQLClientException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CollectionRuleColumnSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn>
    {
        /// <summary>
        /// StrawberryShake's serializer resolver keys serializers by this name, so it must equal
        /// the schema's enum name character for character. With any other name, this serializer is
        /// not the one chosen for fields of that type. It is set once and has no setter, so the
        /// instance never changes after construction.
        /// </summary>
        public string TypeName { get; } = "CollectionRuleColumn";
    
        /// <summary>
        /// Matching is exact and ordinal: "TAG" gives Tag, but "tag" or " TAG" reach the discard
        /// arm and throw. A null argument matches no constant either, so it also throws, and the
        /// message shows empty quotes because string concatenation treats null as empty. The arms
        /// compare whole strings, so "PRODUCT_CATEGORY_ID" never matches the longer
        /// "PRODUCT_CATEGORY_ID_WITH_DESCENDANTS" or the reverse; each accepted text has exactly
        /// one result.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn Parse(string serializedValue)
            => serializedValue switch
            {
                "TAG" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Tag,
                "TITLE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Title,
                "TYPE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Type,
                "PRODUCT_TAXONOMY_NODE_ID" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductTaxonomyNodeId,
                "PRODUCT_CATEGORY_ID" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductCategoryId,
                "PRODUCT_CATEGORY_ID_WITH_DESCENDANTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductCategoryIdWithDescendants,
                "VENDOR" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Vendor,
                "VARIANT_PRICE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantPrice,
                "IS_PRICE_REDUCED" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.IsPriceReduced,
                "VARIANT_COMPARE_AT_PRICE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantCompareAtPrice,
                "VARIANT_WEIGHT" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantWeight,
                "VARIANT_INVENTORY" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantInventory,
                "VARIANT_TITLE" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantTitle,
                "PRODUCT_METAFIELD_DEFINITION" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductMetafieldDefinition,
                "VARIANT_METAFIELD_DEFINITION" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantMetafieldDefinition,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CollectionRuleColumn")
            };
    
        /// <summary>
        /// The argument is typed object, so an arm matches only a boxed CollectionRuleColumn with
        /// that value. A boxed int, a member of another enum, the string "TAG" or null all fall
        /// through to the throw. A value cast from an integer that no member carries also throws,
        /// and the message prints that number, because an enum value with no name is formatted as
        /// its number. The result is the string, returned as object.
        /// </summary>
        public object Format(object runtimeValue)
            => runtimeValue switch
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Tag => "TAG",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Title => "TITLE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Type => "TYPE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductTaxonomyNodeId => "PRODUCT_TAXONOMY_NODE_ID",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductCategoryId => "PRODUCT_CATEGORY_ID",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductCategoryIdWithDescendants => "PRODUCT_CATEGORY_ID_WITH_DESCENDANTS",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.Vendor => "VENDOR",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantPrice => "VARIANT_PRICE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.IsPriceReduced => "IS_PRICE_REDUCED",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantCompareAtPrice => "VARIANT_COMPARE_AT_PRICE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantWeight => "VARIANT_WEIGHT",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantInventory => "VARIANT_INVENTORY",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantTitle => "VARIANT_TITLE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.ProductMetafieldDefinition => "PRODUCT_METAFIELD_DEFINITION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn.VariantMetafieldDefinition => "VARIANT_METAFIELD_DEFINITION",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum CollectionRuleColumn value '{runtimeValue}' can't be converted to string")
            };
    }
    
    /// <summary>
    /// Maps the ten comparison operators a collection rule can use. Parse and Format hold the same
    /// ten pairs. A change to one table needs the matching change in the other, or the round trip
    /// stops working for that operator.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CollectionRuleRelationSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation>
    {
        /// <summary>
        /// This is the key the resolver uses to find the serializer for CollectionRuleRelation
        /// fields. The exception messages below spell the enum name out on their own rather than
        /// reading this property, so renaming it means editing both places.
        /// </summary>
        public string TypeName { get; } = "CollectionRuleRelation";
    
        /// <summary>
        /// Each text selects one member whatever the order of the arms, because all the constants
        /// differ; a constant repeated in the switch would be rejected as already handled and the
        /// code would not build. "NOT_EQUALS" and "EQUALS", and "NOT_CONTAINS" and "CONTAINS", are
        /// compared as whole strings, so the shorter one never catches the longer. Mixed case such
        /// as "Equals" throws.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation Parse(string serializedValue)
            => serializedValue switch
            {
                "CONTAINS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.Contains,
                "ENDS_WITH" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.EndsWith,
                "EQUALS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.Equals,
                "GREATER_THAN" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.GreaterThan,
                "IS_NOT_SET" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.IsNotSet,
                "IS_SET" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.IsSet,
                "LESS_THAN" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.LessThan,
                "NOT_CONTAINS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.NotContains,
                "NOT_EQUALS" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.NotEquals,
                "STARTS_WITH" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.StartsWith,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CollectionRuleRelation")
            };
    
        /// <summary>
        /// Values outside the table throw instead of falling back to a default string, so the text
        /// this produces is always one of the ten operator names. Example: a boxed StartsWith gives
        /// "STARTS_WITH". A boxed int 0 does not match any arm, because the patterns test for the
        /// CollectionRuleRelation type as well as the value, and so it throws.
        /// </summary>
        public object Format(object runtimeValue)
            => runtimeValue switch
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.Contains => "CONTAINS",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.EndsWith => "ENDS_WITH",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.Equals => "EQUALS",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.GreaterThan => "GREATER_THAN",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.IsNotSet => "IS_NOT_SET",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.IsSet => "IS_SET",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.LessThan => "LESS_THAN",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.NotContains => "NOT_CONTAINS",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.NotEquals => "NOT_EQUALS",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation.StartsWith => "STARTS_WITH",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum CollectionRuleRelation value '{runtimeValue}' can't be converted to string")
            };
    }
    
    /// <summary>
    /// Maps the nine ways a collection's products can be ordered. The pairs are symmetrical across
    /// Parse and Format, so every member this class writes can be read back unchanged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CollectionSortOrderSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder>
    {
        /// <summary>
        /// The resolver matches this name against the schema's CollectionSortOrder type. It has to
        /// stay identical to that schema name for the serializer to be used.
        /// </summary>
        public string TypeName { get; } = "CollectionSortOrder";
    
        /// <summary>
        /// Exact comparison keeps "CREATED" and "CREATED_DESC" apart: only the full longer text
        /// selects CreatedDesc, and "CREATED" alone gives Created. Text in another case, such as
        /// "Manual" or "price_asc", throws rather than mapping to the member whose name it
        /// resembles.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder Parse(string serializedValue)
            => serializedValue switch
            {
                "ALPHA_ASC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.AlphaAsc,
                "ALPHA_DESC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.AlphaDesc,
                "BEST_SELLING" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.BestSelling,
                "MOST_RELEVANT" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.MostRelevant,
                "CREATED" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.Created,
                "CREATED_DESC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.CreatedDesc,
                "MANUAL" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.Manual,
                "PRICE_ASC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.PriceAsc,
                "PRICE_DESC" => global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.PriceDesc,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CollectionSortOrder")
            };
    
        /// <summary>
        /// Example: a boxed PriceDesc returns "PRICE_DESC", and Parse("PRICE_DESC") gives PriceDesc
        /// again. An empty nullable of this enum arrives here as null once boxed, matches no arm
        /// and throws, with empty quotes in the message.
        /// </summary>
        public object Format(object runtimeValue)
            => runtimeValue switch
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.AlphaAsc => "ALPHA_ASC",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.AlphaDesc => "ALPHA_DESC",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.BestSelling => "BEST_SELLING",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.MostRelevant => "MOST_RELEVANT",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.Created => "CREATED",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.CreatedDesc => "CREATED_DESC",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.Manual => "MANUAL",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.PriceAsc => "PRICE_ASC",
                global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrder.PriceDesc => "PRICE_DESC",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum CollectionSortOrder value '{runtimeValue}' can't be converted to string")
            };
    }
    
    /// <summary>
    /// Maps five file content kinds. It shares four texts with MediaContentType ("IMAGE", "VIDEO",
    /// "EXTERNAL_VIDEO", "MODEL_3D") and adds "FILE". The two serializers return different enum
    /// types, so which one handles a value depends only on the field's declared schema type, not on
    /// the text itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class FileContentTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType>
    {
        /// <summary>
        /// This is the key the resolver uses to reach the serializer for FileContentType fields. It
        /// is kept apart from the media enum's name even though the two enums share most of their
        /// texts.
        /// </summary>
        public string TypeName { get; } = "FileContentType";
    
        /// <summary>
        /// The texts contain underscores that the member names lack, for example "EXTERNAL_VIDEO"
        /// for ExternalVideo and "MODEL_3D" for Model3d. A lookup by member name such as Enum.Parse
        /// would therefore not find them, even ignoring case; this explicit table is what links
        /// each text to its member. Anything else throws.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType Parse(string serializedValue)
            => serializedValue switch
            {
                "IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Image,
                "FILE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.File,
                "VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Video,
                "EXTERNAL_VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.ExternalVideo,
                "MODEL_3D" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Model3d,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum FileContentType")
            };
    
        /// <summary>
        /// A MediaContentType value, even Image, does not match these arms, because each pattern
        /// checks the FileContentType type as well as the value. It throws instead of producing
        /// "IMAGE".
        /// </summary>
        public object Format(object runtimeValue)
            => runtimeValue switch
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Image => "IMAGE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.File => "FILE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Video => "VIDEO",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.ExternalVideo => "EXTERNAL_VIDEO",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType.Model3d => "MODEL_3D",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum FileContentType value '{runtimeValue}' can't be converted to string")
            };
    }
    
    /// <summary>
    /// Maps the three duplicate resolution modes. Like the other classes, it converts in both
    /// directions through the same pairs, so a mode read with Parse can be written again with
    /// Format unchanged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class FileCreateInputDuplicateResolutionModeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode>
    {
        /// <summary>
        /// This name must match the schema enum exactly; it is the longest key here because it
        /// carries the input type's name as a prefix.
        /// </summary>
        public string TypeName { get; } = "FileCreateInputDuplicateResolutionMode";
    
        /// <summary>
        /// Only the three listed texts are accepted. For example, "REPLACE" gives Replace, while
        /// "Replace" or "APPEND-UUID" with a hyphen fall to the discard arm and throw.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode Parse(string serializedValue)
            => serializedValue switch
            {
                "APPEND_UUID" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.AppendUuid,
                "RAISE_ERROR" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.RaiseError,
                "REPLACE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.Replace,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum FileCreateInputDuplicateResolutionMode")
            };
    
        /// <summary>
        /// Example: a boxed RaiseError returns "RAISE_ERROR". A value of any other enum type, or an
        /// integer cast to this enum that no member carries, throws with that value shown in the
        /// message.
        /// </summary>
        public object Format(object runtimeValue)
            => runtimeValue switch
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.AppendUuid => "APPEND_UUID",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.RaiseError => "RAISE_ERROR",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode.Replace => "REPLACE",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum FileCreateInputDuplicateResolutionMode value '{runtimeValue}' can't be converted to string")
            };
    }
    
    /// <summary>
    /// Maps the error codes that file operations report. Parse throws on any code it does not list,
    /// so a code the enum lacks ends the read with a GraphQLClientException instead of producing a
    /// value the caller could inspect.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class FilesErrorCodeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode>
    {
        /// <summary>
        /// This is the key under which the resolver finds the serializer for FilesErrorCode fields;
        /// it must equal the schema name exactly.
        /// </summary>
        public string TypeName { get; } = "FilesErrorCode";
    
        /// <summary>
        /// Exact matching keeps codes that begin alike apart: "INVALID" only matches itself, while
        /// "INVALID_QUERY", "INVALID_FILENAME" and "INVALID_FILENAME_EXTENSION" each have their own
        /// arm. In the same way, "UNACCEPTABLE_ASSET", "UNACCEPTABLE_TRIAL_ASSET" and
        /// "UNACCEPTABLE_UNVERIFIED_TRIAL_ASSET" map to three different members. The texts are
        /// taken exactly as written, including the singular "TOO_MANY_FILE_REFERENCE".
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode Parse(string serializedValue)
            => serializedValue switch
            {
                "INVALID" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.Invalid,
                "FILE_DOES_NOT_EXIST" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.FileDoesNotExist,
                "FILE_LOCKED" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.FileLocked,
                "UNSUPPORTED_MEDIA_TYPE_FOR_FILENAME_UPDATE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnsupportedMediaTypeForFilenameUpdate,
                "TOO_MANY_ARGUMENTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.TooManyArguments,
                "BLANK_SEARCH" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.BlankSearch,
                "MISSING_ARGUMENTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.MissingArguments,
                "INVALID_QUERY" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidQuery,
                "PRODUCT_SUSPENDED" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.ProductSuspended,
                "INVALID_FILENAME_EXTENSION" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidFilenameExtension,
                "INVALID_FILENAME" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidFilename,
                "FILENAME_ALREADY_EXISTS" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.FilenameAlreadyExists,
                "UNACCEPTABLE_UNVERIFIED_TRIAL_ASSET" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnacceptableUnverifiedTrialAsset,
                "UNACCEPTABLE_ASSET" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnacceptableAsset,
                "UNACCEPTABLE_TRIAL_ASSET" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnacceptableTrialAsset,
                "ALT_VALUE_LIMIT_EXCEEDED" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.AltValueLimitExceeded,
                "NON_READY_STATE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.NonReadyState,
                "INVALID_FAILED_MEDIA_STATE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidFailedMediaState,
                "NON_IMAGE_MEDIA_PER_SHOP_LIMIT_EXCEEDED" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.NonImageMediaPerShopLimitExceeded,
                "MISMATCHED_FILENAME_AND_ORIGINAL_SOURCE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.MismatchedFilenameAndOriginalSource,
                "INVALID_DUPLICATE_MODE_FOR_TYPE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidDuplicateModeForType,
                "INVALID_IMAGE_SOURCE_URL" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidImageSourceUrl,
                "MISSING_FILENAME_FOR_DUPLICATE_MODE_REPLACE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.MissingFilenameForDuplicateModeReplace,
                "PRODUCT_MEDIA_LIMIT_EXCEEDED" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.ProductMediaLimitExceeded,
                "UNSUPPORTED_FILE_REFERENCE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnsupportedFileReference,
                "REFERENCE_TARGET_DOES_NOT_EXIST" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.ReferenceTargetDoesNotExist,
                "TOO_MANY_FILE_REFERENCE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.TooManyFileReference,
                "INVALID_DUPLICATE_RESOLUTION_MODE" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidDuplicateResolutionMode,
                "MEDIA_CANNOT_BE_MODIFIED" => global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.MediaCannotBeModified,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum FilesErrorCode")
            };
    
        /// <summary>
        /// Mirror of Parse, required because the class also implements the input formatter
        /// interface; the 29 pairs in each direction must stay in step. Example: a boxed
        /// TooManyFileReference gives "TOO_MANY_FILE_REFERENCE", and a boxed MediaCannotBeModified
        /// gives "MEDIA_CANNOT_BE_MODIFIED". Any value outside these 29 throws.
        /// </summary>
        public object Format(object runtimeValue)
            => runtimeValue switch
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.Invalid => "INVALID",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.FileDoesNotExist => "FILE_DOES_NOT_EXIST",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.FileLocked => "FILE_LOCKED",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnsupportedMediaTypeForFilenameUpdate => "UNSUPPORTED_MEDIA_TYPE_FOR_FILENAME_UPDATE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.TooManyArguments => "TOO_MANY_ARGUMENTS",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.BlankSearch => "BLANK_SEARCH",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.MissingArguments => "MISSING_ARGUMENTS",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidQuery => "INVALID_QUERY",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.ProductSuspended => "PRODUCT_SUSPENDED",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidFilenameExtension => "INVALID_FILENAME_EXTENSION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidFilename => "INVALID_FILENAME",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.FilenameAlreadyExists => "FILENAME_ALREADY_EXISTS",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnacceptableUnverifiedTrialAsset => "UNACCEPTABLE_UNVERIFIED_TRIAL_ASSET",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnacceptableAsset => "UNACCEPTABLE_ASSET",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnacceptableTrialAsset => "UNACCEPTABLE_TRIAL_ASSET",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.AltValueLimitExceeded => "ALT_VALUE_LIMIT_EXCEEDED",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.NonReadyState => "NON_READY_STATE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidFailedMediaState => "INVALID_FAILED_MEDIA_STATE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.NonImageMediaPerShopLimitExceeded => "NON_IMAGE_MEDIA_PER_SHOP_LIMIT_EXCEEDED",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.MismatchedFilenameAndOriginalSource => "MISMATCHED_FILENAME_AND_ORIGINAL_SOURCE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidDuplicateModeForType => "INVALID_DUPLICATE_MODE_FOR_TYPE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidImageSourceUrl => "INVALID_IMAGE_SOURCE_URL",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.MissingFilenameForDuplicateModeReplace => "MISSING_FILENAME_FOR_DUPLICATE_MODE_REPLACE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.ProductMediaLimitExceeded => "PRODUCT_MEDIA_LIMIT_EXCEEDED",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.UnsupportedFileReference => "UNSUPPORTED_FILE_REFERENCE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.ReferenceTargetDoesNotExist => "REFERENCE_TARGET_DOES_NOT_EXIST",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.TooManyFileReference => "TOO_MANY_FILE_REFERENCE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.InvalidDuplicateResolutionMode => "INVALID_DUPLICATE_RESOLUTION_MODE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode.MediaCannotBeModified => "MEDIA_CANNOT_BE_MODIFIED",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum FilesErrorCode value '{runtimeValue}' can't be converted to string")
            };
    }
    
    /// <summary>
    /// Maps the four media content kinds. Its texts are a subset of FileContentType's, but the
    /// members belong to a separate enum, so values from the two types cannot be passed to each
    /// other's Format.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaContentTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType>
    {
        /// <summary>
        /// This is the resolver key for MediaContentType fields. It has to differ from
        /// "FileContentType" so that each schema type reaches its own serializer.
        /// </summary>
        public string TypeName { get; } = "MediaContentType";
    
        /// <summary>
        /// Only four texts are accepted. "FILE", which FileContentType accepts, throws here, so a
        /// media field that carries that text fails rather than being mapped to some other member.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType Parse(string serializedValue)
            => serializedValue switch
            {
                "VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Video,
                "EXTERNAL_VIDEO" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.ExternalVideo,
                "MODEL_3D" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Model3d,
                "IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Image,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum MediaContentType")
            };
    
        /// <summary>
        /// Example: a boxed Model3d returns "MODEL_3D". A boxed FileContentType.Model3d does not
        /// match, because the patterns test for the MediaContentType type, so it throws.
        /// </summary>
        public object Format(object runtimeValue)
            => runtimeValue switch
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Video => "VIDEO",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.ExternalVideo => "EXTERNAL_VIDEO",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Model3d => "MODEL_3D",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType.Image => "IMAGE",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum MediaContentType value '{runtimeValue}' can't be converted to string")
            };
    }
    
    /// <summary>
    /// Maps the 26 kinds of record that can own a custom field. The table is the same size in each
    /// direction, and each member has exactly one text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldOwnerTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType>
    {
        /// <summary>
        /// This is the key the resolver uses for MetafieldOwnerType fields; it must match the
        /// schema's enum name exactly.
        /// </summary>
        public string TypeName { get; } = "MetafieldOwnerType";
    
        /// <summary>
        /// Some texts have no underscore between words: "DRAFTORDER", "PRODUCTVARIANT" and
        /// "CARTTRANSFORM" map to Draftorder, Productvariant and Carttransform. A caller who sends
        /// "PRODUCT_VARIANT" or "DRAFT_ORDER" gets an exception, not a match. "ORDER" and
        /// "ORDER_ROUTING_LOCATION_RULE", and "COMPANY" and "COMPANY_LOCATION", are separate whole
        /// strings with separate members.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType Parse(string serializedValue)
            => serializedValue switch
            {
                "API_PERMISSION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.ApiPermission,
                "COMPANY" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Company,
                "COMPANY_LOCATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.CompanyLocation,
                "PAYMENT_CUSTOMIZATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.PaymentCustomization,
                "VALIDATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Validation,
                "CUSTOMER" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Customer,
                "DELIVERY_CUSTOMIZATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.DeliveryCustomization,
                "DRAFTORDER" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Draftorder,
                "GIFT_CARD_TRANSACTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.GiftCardTransaction,
                "TRANSFER" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Transfer,
                "MARKET" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Market,
                "CARTTRANSFORM" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Carttransform,
                "COLLECTION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Collection,
                "MEDIA_IMAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.MediaImage,
                "PRODUCT" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Product,
                "PRODUCTVARIANT" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Productvariant,
                "SELLING_PLAN" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.SellingPlan,
                "ARTICLE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Article,
                "BLOG" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Blog,
                "PAGE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Page,
                "FULFILLMENT_CONSTRAINT_RULE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.FulfillmentConstraintRule,
                "ORDER_ROUTING_LOCATION_RULE" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.OrderRoutingLocationRule,
                "DISCOUNT" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Discount,
                "ORDER" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Order,
                "LOCATION" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Location,
                "SHOP" => global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Shop,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum MetafieldOwnerType")
            };
    
        /// <summary>
        /// Example: a boxed Productvariant returns "PRODUCTVARIANT", and Parse turns that back into
        /// Productvariant. Every string this table returns also appears in Parse, so text written
        /// here is always accepted when it is read back. Values outside the 26 throw.
        /// </summary>
        public object Format(object runtimeValue)
            => runtimeValue switch
            {
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.ApiPermission => "API_PERMISSION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Company => "COMPANY",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.CompanyLocation => "COMPANY_LOCATION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.PaymentCustomization => "PAYMENT_CUSTOMIZATION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Validation => "VALIDATION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Customer => "CUSTOMER",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.DeliveryCustomization => "DELIVERY_CUSTOMIZATION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Draftorder => "DRAFTORDER",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.GiftCardTransaction => "GIFT_CARD_TRANSACTION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Transfer => "TRANSFER",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Market => "MARKET",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Carttransform => "CARTTRANSFORM",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Collection => "COLLECTION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.MediaImage => "MEDIA_IMAGE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Product => "PRODUCT",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Productvariant => "PRODUCTVARIANT",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.SellingPlan => "SELLING_PLAN",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Article => "ARTICLE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Blog => "BLOG",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Page => "PAGE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.FulfillmentConstraintRule => "FULFILLMENT_CONSTRAINT_RULE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.OrderRoutingLocationRule => "ORDER_ROUTING_LOCATION_RULE",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Discount => "DISCOUNT",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Order => "ORDER",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Location => "LOCATION",
                global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType.Shop => "SHOP",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum MetafieldOwnerType value '{runtimeValue}' can't be converted to string")
            };
    }
}
