using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafieldsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;

        public SetMetafieldsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                            throw new ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ??
                        throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ??
                        throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var resultDataInfo = new SetMetafieldsResultInfo(
                Deserialize_ISetMetafields_MetafieldsSet(obj.GetPropertyOrNull("metafieldsSet")));

            return resultDataInfo;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetPayloadData? Deserialize_ISetMetafields_MetafieldsSet(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }


            var __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("MetafieldsSetPayload", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetPayloadData(
                    __typename,
                    Deserialize_ISetMetafields_MetafieldsSet_MetafieldsNonNullableArray(obj.GetPropertyOrNull("metafields")),
                    Deserialize_NonNullableISetMetafields_MetafieldsSet_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors"))
                );
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldData>? Deserialize_ISetMetafields_MetafieldsSet_MetafieldsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableISetMetafields_MetafieldsSet_Metafields(element));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldData Deserialize_NonNullableISetMetafields_MetafieldsSet_Metafields(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("Metafield", global::System.StringComparison.Ordinal) ?? false)
            {
                string __returnEntity_id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!;
                string __returnEntity_value = Deserialize_NonNullableString(obj.GetPropertyOrNull("value"))!;
                string __returnEntity_ns = Deserialize_NonNullableString(obj.GetPropertyOrNull("namespace"))!;
                string __returnEntity_key = Deserialize_NonNullableString(obj.GetPropertyOrNull("key"))!;
                global::Renraro.ShopifyConnector.ShopifyApiClient.IHasMetafieldsData __returnEntity_owner = Deserialize_NonNullableIHasMetafieldsData(obj.GetPropertyOrNull("owner"))!;
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldData(__typename, __returnEntity_id
                        , null
                        , __returnEntity_key
                        , __returnEntity_ns , __returnEntity_value
                        , __returnEntity_owner
                    );
            }

            throw new global::System.NotSupportedException();
        }

        private string Deserialize_NonNullableString(System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return (string) _iDParser.Parse(obj.Value.GetString())!;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IHasMetafieldsData Deserialize_NonNullableIHasMetafieldsData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }


            var __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("AppInstallation", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.AppInstallationData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Article", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.ArticleData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Blog", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.BlogData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("CartTransform", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.CartTransformData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Collection", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                );
            }

            if (__typename?.Equals("Company", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.CompanyData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("CompanyLocation", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.CompanyLocationData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Customer", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.CustomerData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("CustomerSegmentMember", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.CustomerSegmentMemberData(__typename
                );
            }

            if (__typename?.Equals("DeliveryCustomization", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeliveryCustomizationData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("DiscountAutomaticNode", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.DiscountAutomaticNodeData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("DiscountCodeNode", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.DiscountCodeNodeData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("DiscountNode", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.DiscountNodeData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("DraftOrder", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.DraftOrderData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("FulfillmentConstraintRule", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.FulfillmentConstraintRuleData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("GiftCardCashOutTransaction", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.GiftCardCashOutTransactionData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("GiftCardCreditTransaction", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.GiftCardCreditTransactionData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("GiftCardDebitTransaction", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.GiftCardDebitTransactionData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Image", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.ImageData(__typename
                    , null
                );
            }

            if (__typename?.Equals("InventoryTransfer", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryTransferData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Location", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.LocationData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                    , null
                );
            }

            if (__typename?.Equals("Market", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.MarketData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("MediaImage", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaImageData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                );
            }

            if (__typename?.Equals("Order", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.OrderData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Page", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.PageData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("PaymentCustomization", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.PaymentCustomizationData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Product", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.ProductData(__typename
                    , null
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                );
            }

            if (__typename?.Equals("ProductVariant", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                    , null
                    , null
                    , null
                );
            }

            if (__typename?.Equals("SellingPlan", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.SellingPlanData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Shop", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.ShopData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            if (__typename?.Equals("Validation", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.ValidationData(__typename
                    , Deserialize_NonNullableString(obj.GetPropertyOrNull("id"))!
                );
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetUserErrorData> Deserialize_NonNullableISetMetafields_MetafieldsSet_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetUserErrorData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableISetMetafields_MetafieldsSet_UserErrors(element));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetUserErrorData Deserialize_NonNullableISetMetafields_MetafieldsSet_UserErrors(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("MetafieldsSetUserError", global::System.StringComparison.Ordinal) ?? false)
            {
                global::System.Collections.Generic.IReadOnlyList<string?>? __returnEntity_field = Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field"));
                string __returnEntity_message = Deserialize_NonNullableString(obj.GetPropertyOrNull("message"))!;
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetUserErrorData(__typename
                    , __returnEntity_field
                    , __returnEntity_message
                );
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<string>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var list = new global::System.Collections.Generic.List<string>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(element)!);
            }
            return list;
        }
    }
}
