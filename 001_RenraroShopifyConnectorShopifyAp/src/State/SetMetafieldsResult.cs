using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafieldsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafieldsResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public SetMetafieldsResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
        {
            get { return typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafieldsResult); }
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafieldsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafieldsResultInfo info)
            {
                throw new global::System.ArgumentException("SetMetafieldsResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafieldsResult(
                MapISetMetafields_MetafieldsSet(info.MetafieldsSet));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet? MapISetMetafields_MetafieldsSet(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetPayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet item;
            if (data?.__typename.Equals("MetafieldsSetPayload", global::System.StringComparison.Ordinal) == true)
            {
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_MetafieldsSetPayload(
                    MapISetMetafields_MetafieldsSet_MetafieldsNonNullableArray(data.Metafields),
                    MapNonNullableISetMetafields_MetafieldsSet_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_Metafields>? MapISetMetafields_MetafieldsSet_MetafieldsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldData>? list)
        {
            if (list is null)
            {
                return null;
            }

            var result = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_Metafields>();
            for (var i = 0; i < list.Count; i++)
            {
                result.Add(
                    MapNonNullableISetMetafields_MetafieldsSet_Metafields(
                        list[i]));
            }
            return result;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_Metafields MapNonNullableISetMetafields_MetafieldsSet_Metafields(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_Metafields item;
            if (data.__typename.Equals("Metafield", global::System.StringComparison.Ordinal))
            {
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Metafield(
                    id: data.Id ?? throw new global::System.ArgumentNullException(),
                    value: data.Value ?? throw new global::System.ArgumentNullException(),
                    @namespace: data.Namespace ?? throw new global::System.ArgumentNullException(),
                    key: data.Key ?? throw new global::System.ArgumentNullException(),
                    owner: MapNonNullableISetMetafields_MetafieldsSet_Metafields_Owner(
                        data.Owner ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_Metafields_Owner MapNonNullableISetMetafields_MetafieldsSet_Metafields_Owner(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IHasMetafieldsData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_Metafields_Owner item;
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.AppInstallationData appInstallationData)
            {
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_AppInstallation(
                    id: appInstallationData.Id ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.ArticleData articleData)
                {
                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Article(
                        id: articleData.Id ?? throw new global::System.ArgumentNullException());
                }
                else
                {
                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.BlogData blogData)
                    {
                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Blog(
                            id: blogData.Id ?? throw new global::System.ArgumentNullException());
                    }
                    else
                    {
                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.CartTransformData cartTransformData)
                        {
                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_CartTransform(
                                id: cartTransformData.Id ?? throw new global::System.ArgumentNullException());
                        }
                        else
                        {
                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionData collectionData)
                            {
                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Collection(
                                    id: collectionData.Id ?? throw new global::System.ArgumentNullException());
                            }
                            else
                            {
                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.CompanyData companyData)
                                {
                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Company(
                                        id: companyData.Id ?? throw new global::System.ArgumentNullException());
                                }
                                else
                                {
                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.CompanyLocationData companyLocationData)
                                    {
                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_CompanyLocation(
                                            id: companyLocationData.Id ?? throw new global::System.ArgumentNullException());
                                    }
                                    else
                                    {
                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.CustomerData customerData)
                                        {
                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Customer(
                                                id: customerData.Id ?? throw new global::System.ArgumentNullException());
                                        }
                                        else
                                        {
                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.CustomerSegmentMemberData)
                                            {
                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_CustomerSegmentMember(
                                            );
                                            }
                                            else
                                            {
                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.DeliveryCustomizationData deliveryCustomizationData)
                                                {
                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_DeliveryCustomization(
                                                        id: deliveryCustomizationData.Id ?? throw new global::System.ArgumentNullException());
                                                }
                                                else
                                                {
                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.DiscountAutomaticNodeData discountAutomaticNodeData)
                                                    {
                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_DiscountAutomaticNode(
                                                            id: discountAutomaticNodeData.Id ?? throw new global::System.ArgumentNullException());
                                                    }
                                                    else
                                                    {
                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.DiscountCodeNodeData discountCodeNodeData)
                                                        {
                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_DiscountCodeNode(
                                                                id: discountCodeNodeData.Id ?? throw new global::System.ArgumentNullException());
                                                        }
                                                        else
                                                        {
                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.DiscountNodeData discountNodeData)
                                                            {
                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_DiscountNode(
                                                                    id: discountNodeData.Id ?? throw new global::System.ArgumentNullException());
                                                            }
                                                            else
                                                            {
                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.DraftOrderData draftOrderData)
                                                                {
                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_DraftOrder(
                                                                        id: draftOrderData.Id ?? throw new global::System.ArgumentNullException());
                                                                }
                                                                else
                                                                {
                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.FulfillmentConstraintRuleData fulfillmentConstraintRuleData)
                                                                    {
                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_FulfillmentConstraintRule(
                                                                            id: fulfillmentConstraintRuleData.Id ?? throw new global::System.ArgumentNullException());
                                                                    }
                                                                    else
                                                                    {
                                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.GiftCardCashOutTransactionData giftCardCashOutTransactionData)
                                                                        {
                                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCashOutTransaction(
                                                                                id: giftCardCashOutTransactionData.Id ?? throw new global::System.ArgumentNullException());
                                                                        }
                                                                        else
                                                                        {
                                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.GiftCardCreditTransactionData giftCardCreditTransactionData)
                                                                            {
                                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCreditTransaction(
                                                                                    id: giftCardCreditTransactionData.Id ?? throw new global::System.ArgumentNullException());
                                                                            }
                                                                            else
                                                                            {
                                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.GiftCardDebitTransactionData giftCardDebitTransactionData)
                                                                                {
                                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardDebitTransaction(
                                                                                        id: giftCardDebitTransactionData.Id ?? throw new global::System.ArgumentNullException());
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.ImageData)
                                                                                    {
                                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Image(
                                                                                    );
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryTransferData inventoryTransferData)
                                                                                        {
                                                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_InventoryTransfer(
                                                                                                id: inventoryTransferData.Id ?? throw new global::System.ArgumentNullException());
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.LocationData locationData)
                                                                                            {
                                                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Location(
                                                                                                    id: locationData.Id ?? throw new global::System.ArgumentNullException());
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.MarketData marketData)
                                                                                                {
                                                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Market(
                                                                                                        id: marketData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.MediaImageData mediaImageData)
                                                                                                    {
                                                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_MediaImage(
                                                                                                            id: mediaImageData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.OrderData orderData)
                                                                                                        {
                                                                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Order(
                                                                                                                id: orderData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.PageData pageData)
                                                                                                            {
                                                                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Page(
                                                                                                                    id: pageData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.PaymentCustomizationData paymentCustomizationData)
                                                                                                                {
                                                                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_PaymentCustomization(
                                                                                                                        id: paymentCustomizationData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductData productData)
                                                                                                                    {
                                                                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Product(
                                                                                                                            id: productData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantData productVariantData)
                                                                                                                        {
                                                                                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_ProductVariant(
                                                                                                                                id: productVariantData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.SellingPlanData sellingPlanData)
                                                                                                                            {
                                                                                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_SellingPlan(
                                                                                                                                    id: sellingPlanData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.ShopData shopData)
                                                                                                                                {
                                                                                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Shop(
                                                                                                                                        id: shopData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.ValidationData validationData)
                                                                                                                                    {
                                                                                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_Metafields_Owner_Validation(
                                                                                                                                            id: validationData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        throw new global::System.NotSupportedException();
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return item;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_UserErrors>? MapNonNullableISetMetafields_MetafieldsSet_UserErrorsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetUserErrorData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_UserErrors>();
            for (var i = 0; i < list.Count; i++)
            {
                result.Add(
                    MapNonNullableISetMetafields_MetafieldsSet_UserErrors(
                        list[i]));
            }
            return result;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_UserErrors MapNonNullableISetMetafields_MetafieldsSet_UserErrors(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISetMetafields_MetafieldsSet_UserErrors item;
            if (data.__typename.Equals("MetafieldsSetUserError", global::System.StringComparison.Ordinal))
            {
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafields_MetafieldsSet_UserErrors_MetafieldsSetUserError(
                    field: data.Field,
                    message: data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafieldsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public SetMetafieldsResultInfo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetPayloadData? metafieldsSet)
        {
            MetafieldsSet = metafieldsSet;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetPayloadData? MetafieldsSet { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
        {
            get
            {
                return global::System.Array.Empty<global::StrawberryShake.EntityId>();
            }
        }

        public ulong Version
        {
            get
            {
                return 0;
            }
        }

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafieldsResultInfo(
                MetafieldsSet);
        }
    }
}
