using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class SetMetafieldsBuilder
        : OperationResultBuilder<ISetMetafieldsResult>
    {
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, string> _stringParser;

        public SetMetafieldsBuilder(
            IOperationResultDataFactory<ISetMetafieldsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _iDParser =
                serializerResolver.GetLeafValueParser<string, string>("ID") ??
                    throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>("String") ??
                    throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<ISetMetafieldsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new SetMetafieldsResultInfo(
                Deserialize_ISetMetafields_MetafieldsSet(obj.GetPropertyOrNull("metafieldsSet")));
        }

        private MetafieldsSetPayloadData? Deserialize_ISetMetafields_MetafieldsSet(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("MetafieldsSetPayload", StringComparison.Ordinal) == true)
            {
                return new MetafieldsSetPayloadData(__typename, Deserialize_ISetMetafields_MetafieldsSet_MetafieldsNonNullableArray(obj.GetPropertyOrNull("metafields")), Deserialize_NonNullableISetMetafields_MetafieldsSet_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors")));
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<MetafieldData>? Deserialize_ISetMetafields_MetafieldsSet_MetafieldsNonNullableArray(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new List<MetafieldData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableISetMetafields_MetafieldsSet_Metafields(element));
            }

            return list;
        }

        private MetafieldData Deserialize_NonNullableISetMetafields_MetafieldsSet_Metafields(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("Metafield", StringComparison.Ordinal) == true)
            {
                var type = __typename;
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var value = Deserialize_NonNullableString(obj.GetPropertyOrNull("value"));
                var @namespace = Deserialize_NonNullableString(obj.GetPropertyOrNull("namespace"));

                return new MetafieldData(type, id, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("key")), @namespace, value, Deserialize_NonNullableIHasMetafieldsData(obj.GetPropertyOrNull("owner")));
            }

            throw new NotSupportedException();
        }

        private string Deserialize_NonNullableString(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private IHasMetafieldsData Deserialize_NonNullableIHasMetafieldsData(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("AppInstallation", StringComparison.Ordinal) == true)
            {
                return new AppInstallationData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Article", StringComparison.Ordinal) == true)
            {
                return new ArticleData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Blog", StringComparison.Ordinal) == true)
            {
                return new BlogData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("CartTransform", StringComparison.Ordinal) == true)
            {
                return new CartTransformData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Collection", StringComparison.Ordinal) == true)
            {
                return new CollectionData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, null, null, null, null, null, null);
            }

            if (__typename?.Equals("Company", StringComparison.Ordinal) == true)
            {
                return new CompanyData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("CompanyLocation", StringComparison.Ordinal) == true)
            {
                return new CompanyLocationData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Customer", StringComparison.Ordinal) == true)
            {
                return new CustomerData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("CustomerSegmentMember", StringComparison.Ordinal) == true)
            {
                return new CustomerSegmentMemberData(__typename);
            }

            if (__typename?.Equals("DeliveryCustomization", StringComparison.Ordinal) == true)
            {
                return new DeliveryCustomizationData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("DiscountAutomaticNode", StringComparison.Ordinal) == true)
            {
                return new DiscountAutomaticNodeData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("DiscountCodeNode", StringComparison.Ordinal) == true)
            {
                return new DiscountCodeNodeData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("DiscountNode", StringComparison.Ordinal) == true)
            {
                return new DiscountNodeData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("DraftOrder", StringComparison.Ordinal) == true)
            {
                return new DraftOrderData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("FulfillmentConstraintRule", StringComparison.Ordinal) == true)
            {
                return new FulfillmentConstraintRuleData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("GiftCardCashOutTransaction", StringComparison.Ordinal) == true)
            {
                return new GiftCardCashOutTransactionData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("GiftCardCreditTransaction", StringComparison.Ordinal) == true)
            {
                return new GiftCardCreditTransactionData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("GiftCardDebitTransaction", StringComparison.Ordinal) == true)
            {
                return new GiftCardDebitTransactionData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Image", StringComparison.Ordinal) == true)
            {
                return new ImageData(__typename, null);
            }

            if (__typename?.Equals("InventoryTransfer", StringComparison.Ordinal) == true)
            {
                return new InventoryTransferData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Location", StringComparison.Ordinal) == true)
            {
                return new LocationData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null);
            }

            if (__typename?.Equals("Market", StringComparison.Ordinal) == true)
            {
                return new MarketData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("MediaImage", StringComparison.Ordinal) == true)
            {
                return new MediaImageData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, null, null, null, null);
            }

            if (__typename?.Equals("Order", StringComparison.Ordinal) == true)
            {
                return new OrderData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Page", StringComparison.Ordinal) == true)
            {
                return new PageData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("PaymentCustomization", StringComparison.Ordinal) == true)
            {
                return new PaymentCustomizationData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Product", StringComparison.Ordinal) == true)
            {
                return new ProductData(__typename, null, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }

            if (__typename?.Equals("ProductVariant", StringComparison.Ordinal) == true)
            {
                return new ProductVariantData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), null, null, null);
            }

            if (__typename?.Equals("SellingPlan", StringComparison.Ordinal) == true)
            {
                return new SellingPlanData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Shop", StringComparison.Ordinal) == true)
            {
                return new ShopData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            if (__typename?.Equals("Validation", StringComparison.Ordinal) == true)
            {
                return new ValidationData(__typename, Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<MetafieldsSetUserErrorData> Deserialize_NonNullableISetMetafields_MetafieldsSet_UserErrorsNonNullableArray(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new List<MetafieldsSetUserErrorData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableISetMetafields_MetafieldsSet_UserErrors(element));
            }

            return list;
        }

        private MetafieldsSetUserErrorData Deserialize_NonNullableISetMetafields_MetafieldsSet_UserErrors(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new ArgumentNullException();
            }

            string? __typename;

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("MetafieldsSetUserError", StringComparison.Ordinal) == true)
            {
                return new MetafieldsSetUserErrorData(__typename, Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field")), Deserialize_NonNullableString(obj.GetPropertyOrNull("message")));
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<string>? Deserialize_StringNonNullableArray(
            JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            var list = new List<string>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(element));
            }

            return list;
        }
    }
}
