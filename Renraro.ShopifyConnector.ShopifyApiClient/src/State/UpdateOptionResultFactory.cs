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
    public class UpdateOptionResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<UpdateOptionResult>,
        global::StrawberryShake.IOperationResultDataFactory
    {
        public UpdateOptionResultFactory()
        {
        }



        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(IUpdateOptionResult);

        public UpdateOptionResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is UpdateOptionResultInfo data)
            {
                return new UpdateOptionResult(
                    MapIUpdateOption_ProductOptionUpdate(
                        data.ProductOptionUpdate));
            }

            throw new ArgumentException("UpdateOptionResultInfo expected.");
        }

        private IUpdateOption_ProductOptionUpdate? MapIUpdateOption_ProductOptionUpdate(
            ProductOptionUpdatePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            IUpdateOption_ProductOptionUpdate entity;

            if (data?.__typename.Equals("ProductOptionUpdatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateOption_ProductOptionUpdate_ProductOptionUpdatePayload(
                    MapNonNullableIUpdateOption_ProductOptionUpdate_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IReadOnlyList<IUpdateOption_ProductOptionUpdate_UserErrors> MapNonNullableIUpdateOption_ProductOptionUpdate_UserErrorsNonNullableArray(
            IReadOnlyList<ProductOptionUpdateUserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var l = new List<IUpdateOption_ProductOptionUpdate_UserErrors>();
            foreach (var item in list)
            {
                l.Add(MapNonNullableIUpdateOption_ProductOptionUpdate_UserErrors(item));
            }
            return l;
        }

        private IUpdateOption_ProductOptionUpdate_UserErrors MapNonNullableIUpdateOption_ProductOptionUpdate_UserErrors(
            ProductOptionUpdateUserErrorData data)
        {
            IUpdateOption_ProductOptionUpdate_UserErrors entity;

            if (data.__typename.Equals("ProductOptionUpdateUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateOption_ProductOptionUpdate_UserErrors_ProductOptionUpdateUserError(
                    data.Field,
                    data.Message ?? throw new ArgumentNullException(),
                    data.Code);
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
