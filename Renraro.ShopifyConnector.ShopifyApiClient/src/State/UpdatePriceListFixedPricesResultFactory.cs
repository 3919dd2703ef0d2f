using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdatePriceListFixedPricesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<UpdatePriceListFixedPricesResult>,
        global::StrawberryShake.IOperationResultDataFactory
    {
        public UpdatePriceListFixedPricesResultFactory()
        {
        }



        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(IUpdatePriceListFixedPricesResult);

        public UpdatePriceListFixedPricesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is UpdatePriceListFixedPricesResultInfo data)
            {
                return new UpdatePriceListFixedPricesResult(
                    MapIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate(
                        data.PriceListFixedPricesUpdate));
            }

            throw new ArgumentException("UpdatePriceListFixedPricesResultInfo expected.");
        }

        private IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate? MapIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate(
            PriceListFixedPricesUpdatePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate entity;

            if (data?.__typename.Equals("PriceListFixedPricesUpdatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceListFixedPricesUpdatePayload(
                    data.DeletedFixedPriceVariantIds,
                    MapIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList(
                        data.PriceList),
                    MapIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAddedNonNullableArray(
                        data.PricesAdded),
                    MapNonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList? MapIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList(
            PriceListData? data)
        {
            if (data is null)
            {
                return null;
            }

            IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList entity;

            if (data?.__typename.Equals("PriceList", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList_PriceList(
                    data.Id ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IReadOnlyList<IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded>? MapIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAddedNonNullableArray(
            IReadOnlyList<PriceListPriceData>? list)
        {
            if (list is null)
            {
                return null;
            }

            var l = new List<IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded>();
            foreach (var item in list)
            {
                l.Add(MapNonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded(item));
            }
            return l;
        }

        private IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded MapNonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded(
            PriceListPriceData data)
        {
            IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded entity;

            if (data.__typename.Equals("PriceListPrice", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_PriceListPrice(
                    MapNonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price(
                        data.Price ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price MapNonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price(
            MoneyV2Data data)
        {
            IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price entity;

            if (data.__typename.Equals("MoneyV2", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded_Price_MoneyV2(
                    data.Amount ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IReadOnlyList<IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors> MapNonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrorsNonNullableArray(
            IReadOnlyList<PriceListPriceUserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var l = new List<IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors>();
            foreach (var item in list)
            {
                l.Add(MapNonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors(item));
            }
            return l;
        }

        private IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors MapNonNullableIUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors(
            PriceListPriceUserErrorData data)
        {
            IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors entity;

            if (data.__typename.Equals("PriceListPriceUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors_PriceListPriceUserError(
                    data.Field,
                    data.Message ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
