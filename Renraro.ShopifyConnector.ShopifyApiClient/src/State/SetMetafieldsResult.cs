/*
 * Turns the stored data of a SetMetafields operation result into the typed result objects that
 * callers read. SetMetafieldsResultInfo carries the raw payload. SetMetafieldsResultFactory.Create
 * accepts only that info type and walks the payload from the top down: the payload object, its
 * metafield list, each metafield's owner, and the user-error list. Each level checks the runtime
 * shape, by an exact __typename string or, for owners, by the data type, and throws
 * NotSupportedException on anything else. A required field that is missing throws
 * ArgumentNullException, so one bad element fails the whole mapping instead of yielding a partial
 * result.
 */
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Holds no fields, so each Create call depends only on its arguments and builds a fresh object
    /// graph from the info it is given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafieldsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafieldsResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// No setup is needed because every mapper below reads only its parameters.
        /// </summary>
        public SetMetafieldsResultFactory()
        {
        }

        /// <summary>
        /// Explicit implementation, so it is reachable only through the non-generic
        /// IOperationResultDataFactory interface. It names the interface ISetMetafieldsResult,
        /// while the typed Create below is declared to return the concrete SetMetafieldsResult.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
        {
            get { return typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsResult); }
        }

        /// <summary>
        /// Entry point of the mapping. Any info other than SetMetafieldsResultInfo is rejected
        /// before any work is done. Otherwise the payload is mapped and wrapped in the result. A
        /// null payload is allowed and gives a result built with null, while malformed content
        /// inside a non-null payload throws from the helpers below and no result is returned.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafieldsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The pattern both tests the type and binds info. A null dataInfo also fails the test,
            // so it surfaces here as ArgumentException with this message and not as a
            // NullReferenceException later.
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafieldsResultInfo info)
            {
                throw new global::System.ArgumentException("SetMetafieldsResultInfo expected.");
            }

            // The result's only constructor argument is the mapped payload, which may be null.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafieldsResult(
                MapISetMetafields_MetafieldsSet(info.MetafieldsSet));
        }

        /// <summary>
        /// Maps the top-level payload. Null input maps to null, so an operation that returned no
        /// payload still yields a result object. A non-null payload must report the typename
        /// MetafieldsSetPayload exactly. Its metafield list may be null, but its user-error list
        /// must be present.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet? MapISetMetafields_MetafieldsSet(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldsSetPayloadData? data)
        {
            // Returning early here keeps the strict typename check below from ever seeing a
            // missing payload.
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet item;
            // The comparison is ordinal, so the match is exact and case-sensitive: a typename of
            // metafieldsSetPayload in lower case would fall through to NotSupportedException.
            if (data?.__typename.Equals("MetafieldsSetPayload", global::System.StringComparison.Ordinal) == true)
            {
                // Arguments are evaluated left to right, so the metafield list is mapped first. A
                // missing user-error list then throws ArgumentNullException after that work, and
                // no payload object is created.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_MetafieldsSetPayload(
                    MapISetMetafields_MetafieldsSet_MetafieldsNonNullableArray(data.Metafields),
                    MapNonNullableISetMetafields_MetafieldsSet_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                // Any other typename is a shape for which this factory has no result type.
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        /// <summary>
        /// Maps the metafield list and keeps its order and length: two input entries give a
        /// two-entry list, and an empty list gives an empty list. A null list maps to null, unlike
        /// the user-error list, which must be present. Each element goes through the strict
        /// single-item mapper and is treated as non-null.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields>? MapISetMetafields_MetafieldsSet_MetafieldsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData>? list)
        {
            // Null here means the payload carried no metafield list at all, which is kept distinct
            // from an empty list.
            if (list is null)
            {
                return null;
            }

            // The result is always a new List, so changes to it never reach the input list.
            var result = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields>();
            // Example: if the second of three metafields lacks a Value, the loop stops at i = 1
            // with ArgumentNullException and the first mapped item is discarded with the list.
            for (var i = 0; i < list.Count; i++)
            {
                result.Add(
                    MapNonNullableISetMetafields_MetafieldsSet_Metafields(
                        list[i]));
            }
            return result;
        }

        /// <summary>
        /// Maps one metafield. The typename must be exactly Metafield. The id, value, namespace,
        /// key and owner are all required, and the first one found missing throws
        /// ArgumentNullException, which propagates out of Create.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields MapNonNullableISetMetafields_MetafieldsSet_Metafields(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields item;
            // Unlike the payload mapper, there is no null guard, because the list mapper passes
            // each element as a non-null MetafieldData.
            if (data.__typename.Equals("Metafield", global::System.StringComparison.Ordinal))
            {
                // Named arguments are evaluated in the order written, so a null Id is reported
                // before a null Value. The owner is mapped last, only after the four scalar fields
                // have passed. The @ prefix is needed because namespace is a C# keyword.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Metafield(
                    id: data.Id ?? throw new global::System.ArgumentNullException(),
                    value: data.Value ?? throw new global::System.ArgumentNullException(),
                    @namespace: data.Namespace ?? throw new global::System.ArgumentNullException(),
                    key: data.Key ?? throw new global::System.ArgumentNullException(),
                    owner: MapNonNullableISetMetafields_MetafieldsSet_Metafields_Owner(
                        data.Owner ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                // Reached when the element reports any typename other than Metafield.
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        /// <summary>
        /// Maps the owner of a metafield. Unlike the other mappers, it chooses the result type from
        /// the runtime data type of the owner, not from __typename. It tests each known owner data
        /// type in turn, and the first match wins. Most branches copy only the owner's Id, which
        /// must be non-null. Two branches, CustomerSegmentMember and Image, read nothing from the
        /// data.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner MapNonNullableISetMetafields_MetafieldsSet_Metafields_Owner(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IHasMetafieldsData data)
        {
            // Declared without a value. Every branch below either assigns it or throws, which the
            // compiler checks before the final return.
            global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner item;
            // First of the type tests. Each later test sits in the else of the one before, so at
            // most one branch assigns item, and an owner that matches none ends in
            // NotSupportedException.
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.AppInstallationData appInstallationData)
            {
                // The owner result keeps only the id, and a null Id throws ArgumentNullException
                // even though the owner object itself is present.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_AppInstallation(
                    id: appInstallationData.Id ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ArticleData articleData)
                {
                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Article(
                        id: articleData.Id ?? throw new global::System.ArgumentNullException());
                }
                else
                {
                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.BlogData blogData)
                    {
                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Blog(
                            id: blogData.Id ?? throw new global::System.ArgumentNullException());
                    }
                    else
                    {
                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CartTransformData cartTransformData)
                        {
                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_CartTransform(
                                id: cartTransformData.Id ?? throw new global::System.ArgumentNullException());
                        }
                        else
                        {
                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData collectionData)
                            {
                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Collection(
                                    id: collectionData.Id ?? throw new global::System.ArgumentNullException());
                            }
                            else
                            {
                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CompanyData companyData)
                                {
                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Company(
                                        id: companyData.Id ?? throw new global::System.ArgumentNullException());
                                }
                                else
                                {
                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CompanyLocationData companyLocationData)
                                    {
                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_CompanyLocation(
                                            id: companyLocationData.Id ?? throw new global::System.ArgumentNullException());
                                    }
                                    else
                                    {
                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CustomerData customerData)
                                        {
                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Customer(
                                                id: customerData.Id ?? throw new global::System.ArgumentNullException());
                                        }
                                        else
                                        {
                                            // CustomerSegmentMember owners carry no id in the
                                            // result. The pattern binds no variable, and the
                                            // result type is built with no arguments, so nothing
                                            // on the data is read or required.
                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CustomerSegmentMemberData)
                                            {
                                                // Nothing here can throw ArgumentNullException,
                                                // since no field is copied.
                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_CustomerSegmentMember(
                                            );
                                            }
                                            else
                                            {
                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeliveryCustomizationData deliveryCustomizationData)
                                                {
                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_DeliveryCustomization(
                                                        id: deliveryCustomizationData.Id ?? throw new global::System.ArgumentNullException());
                                                }
                                                else
                                                {
                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.DiscountAutomaticNodeData discountAutomaticNodeData)
                                                    {
                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_DiscountAutomaticNode(
                                                            id: discountAutomaticNodeData.Id ?? throw new global::System.ArgumentNullException());
                                                    }
                                                    else
                                                    {
                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.DiscountCodeNodeData discountCodeNodeData)
                                                        {
                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_DiscountCodeNode(
                                                                id: discountCodeNodeData.Id ?? throw new global::System.ArgumentNullException());
                                                        }
                                                        else
                                                        {
                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.DiscountNodeData discountNodeData)
                                                            {
                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_DiscountNode(
                                                                    id: discountNodeData.Id ?? throw new global::System.ArgumentNullException());
                                                            }
                                                            else
                                                            {
                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.DraftOrderData draftOrderData)
                                                                {
                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_DraftOrder(
                                                                        id: draftOrderData.Id ?? throw new global::System.ArgumentNullException());
                                                                }
                                                                else
                                                                {
                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.FulfillmentConstraintRuleData fulfillmentConstraintRuleData)
                                                                    {
                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_FulfillmentConstraintRule(
                                                                            id: fulfillmentConstraintRuleData.Id ?? throw new global::System.ArgumentNullException());
                                                                    }
                                                                    else
                                                                    {
                                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GiftCardCashOutTransactionData giftCardCashOutTransactionData)
                                                                        {
                                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCashOutTransaction(
                                                                                id: giftCardCashOutTransactionData.Id ?? throw new global::System.ArgumentNullException());
                                                                        }
                                                                        else
                                                                        {
                                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GiftCardCreditTransactionData giftCardCreditTransactionData)
                                                                            {
                                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCreditTransaction(
                                                                                    id: giftCardCreditTransactionData.Id ?? throw new global::System.ArgumentNullException());
                                                                            }
                                                                            else
                                                                            {
                                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GiftCardDebitTransactionData giftCardDebitTransactionData)
                                                                                {
                                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardDebitTransaction(
                                                                                        id: giftCardDebitTransactionData.Id ?? throw new global::System.ArgumentNullException());
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Image is handled like CustomerSegmentMember, with
                                                                                    // no id copied. MediaImage is a separate branch
                                                                                    // further down that does copy and require an Id.
                                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ImageData)
                                                                                    {
                                                                                        // Built with no arguments, so an Image owner maps
                                                                                        // successfully whatever its fields hold.
                                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Image(
                                                                                    );
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryTransferData inventoryTransferData)
                                                                                        {
                                                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_InventoryTransfer(
                                                                                                id: inventoryTransferData.Id ?? throw new global::System.ArgumentNullException());
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.LocationData locationData)
                                                                                            {
                                                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Location(
                                                                                                    id: locationData.Id ?? throw new global::System.ArgumentNullException());
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MarketData marketData)
                                                                                                {
                                                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Market(
                                                                                                        id: marketData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Distinct from the Image branch above: a
                                                                                                    // MediaImageData owner maps to the MediaImage result
                                                                                                    // and must have a non-null Id.
                                                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData mediaImageData)
                                                                                                    {
                                                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_MediaImage(
                                                                                                            id: mediaImageData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.OrderData orderData)
                                                                                                        {
                                                                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Order(
                                                                                                                id: orderData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageData pageData)
                                                                                                            {
                                                                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Page(
                                                                                                                    id: pageData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.PaymentCustomizationData paymentCustomizationData)
                                                                                                                {
                                                                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_PaymentCustomization(
                                                                                                                        id: paymentCustomizationData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // Example: an owner held as ProductData fails every
                                                                                                                    // earlier test, reaches this branch and yields the
                                                                                                                    // Product owner with the same id. A ProductData
                                                                                                                    // whose Id is null throws ArgumentNullException here
                                                                                                                    // instead.
                                                                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData productData)
                                                                                                                    {
                                                                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Product(
                                                                                                                            id: productData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData productVariantData)
                                                                                                                        {
                                                                                                                            item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_ProductVariant(
                                                                                                                                id: productVariantData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.SellingPlanData sellingPlanData)
                                                                                                                            {
                                                                                                                                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_SellingPlan(
                                                                                                                                    id: sellingPlanData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ShopData shopData)
                                                                                                                                {
                                                                                                                                    item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Shop(
                                                                                                                                        id: shopData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // Last type tested, so any owner that reaches this
                                                                                                                                    // point and is not ValidationData has matched none
                                                                                                                                    // of the listed types.
                                                                                                                                    if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ValidationData validationData)
                                                                                                                                    {
                                                                                                                                        item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_Metafields_Owner_Validation(
                                                                                                                                            id: validationData.Id ?? throw new global::System.ArgumentNullException());
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        // Thrown for any IHasMetafieldsData object whose
                                                                                                                                        // runtime type has no branch above.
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
            // Every path above either assigns item or throws, so a value is always returned.
            return item;
        }

        /// <summary>
        /// Maps the user-error list. A null list throws ArgumentNullException instead of mapping to
        /// null, matching the rule the payload mapper applies before calling. An empty list maps to
        /// an empty list, which is how a result with no errors is represented.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_UserErrors>? MapNonNullableISetMetafields_MetafieldsSet_UserErrorsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldsSetUserErrorData>? list)
        {
            // Null is rejected here, while the metafield list mapper above returns null for the
            // same input.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Order is preserved, so error i in the result corresponds to error i in the payload.
            var result = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_UserErrors>();
            for (var i = 0; i < list.Count; i++)
            {
                result.Add(
                    MapNonNullableISetMetafields_MetafieldsSet_UserErrors(
                        list[i]));
            }
            return result;
        }

        /// <summary>
        /// Maps one user error. The typename must be exactly MetafieldsSetUserError. Message is
        /// required, while Field is passed on unchanged and may therefore be null in the result.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_UserErrors MapNonNullableISetMetafields_MetafieldsSet_UserErrors(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldsSetUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_UserErrors item;
            // Ordinal match, so only the exact typename MetafieldsSetUserError is accepted.
            if (data.__typename.Equals("MetafieldsSetUserError", global::System.StringComparison.Ordinal))
            {
                // Field gets no null check, unlike message, so an error that names no field still
                // maps successfully.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafields_MetafieldsSet_UserErrors_MetafieldsSetUserError(
                    field: data.Field,
                    message: data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                // Any other error typename stops the whole mapping.
                throw new global::System.NotSupportedException();
            }
            return item;
        }
        /// <summary>
        /// Non-generic entry point. It forwards to the typed Create, so both paths run the same
        /// checks, throw the same exceptions, and return the result typed as object.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Holds the raw payload of a SetMetafields result in the form the factory expects. The payload
    /// is set once in the constructor and exposed only through a getter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafieldsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Accepts null, which the factory later maps to a null payload in the result.
        /// </summary>
        public SetMetafieldsResultInfo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldsSetPayloadData? metafieldsSet)
        {
            MetafieldsSet = metafieldsSet;
        }

        /// <summary>
        /// Read by the factory as the single input of the whole mapping.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldsSetPayloadData? MetafieldsSet { get; }

        /// <summary>
        /// Always empty, since the payload is held inline here and not through entity ids.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
        {
            get
            {
                return global::System.Array.Empty<global::StrawberryShake.EntityId>();
            }
        }

        /// <summary>
        /// Fixed at 0 for every instance.
        /// </summary>
        public ulong Version
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns a new info with the same payload. The version argument is not stored, so the
        /// copy still reports Version 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.SetMetafieldsResultInfo(
                MetafieldsSet);
        }
    }
}
