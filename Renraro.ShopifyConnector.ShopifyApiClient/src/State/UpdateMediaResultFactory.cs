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
    public class UpdateMediaResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<UpdateMediaResult>,
        global::StrawberryShake.IOperationResultDataFactory
    {
        public UpdateMediaResultFactory()
        {
        }



        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(IUpdateMediaResult);

        public UpdateMediaResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is UpdateMediaResultInfo data)
            {
                return new UpdateMediaResult(
                    MapIUpdateMedia_ProductUpdateMedia(
                        data.ProductUpdateMedia));
            }

            throw new ArgumentException("UpdateMediaResultInfo expected.");
        }

        private IUpdateMedia_ProductUpdateMedia? MapIUpdateMedia_ProductUpdateMedia(
            ProductUpdateMediaPayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            IUpdateMedia_ProductUpdateMedia entity;

            if (data?.__typename.Equals("ProductUpdateMediaPayload", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMedia_ProductUpdateMedia_ProductUpdateMediaPayload(
                    MapNonNullableIUpdateMedia_ProductUpdateMedia_MediaUserErrorsNonNullableArray(
                        data.MediaUserErrors ?? throw new ArgumentNullException()),
                    MapNonNullableIUpdateMedia_ProductUpdateMedia_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IReadOnlyList<IUpdateMedia_ProductUpdateMedia_MediaUserErrors> MapNonNullableIUpdateMedia_ProductUpdateMedia_MediaUserErrorsNonNullableArray(
            IReadOnlyList<MediaUserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var l = new List<IUpdateMedia_ProductUpdateMedia_MediaUserErrors>();
            foreach (var item in list)
            {
                l.Add(MapNonNullableIUpdateMedia_ProductUpdateMedia_MediaUserErrors(item));
            }
            return l;
        }

        private IUpdateMedia_ProductUpdateMedia_MediaUserErrors MapNonNullableIUpdateMedia_ProductUpdateMedia_MediaUserErrors(
            MediaUserErrorData data)
        {
            IUpdateMedia_ProductUpdateMedia_MediaUserErrors entity;

            if (data.__typename.Equals("MediaUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMedia_ProductUpdateMedia_MediaUserErrors_MediaUserError(
                    data.Field,
                    data.Message ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IReadOnlyList<IUpdateMedia_ProductUpdateMedia_UserErrors> MapNonNullableIUpdateMedia_ProductUpdateMedia_UserErrorsNonNullableArray(
            IReadOnlyList<UserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var l = new List<IUpdateMedia_ProductUpdateMedia_UserErrors>();
            foreach (var item in list)
            {
                l.Add(MapNonNullableIUpdateMedia_ProductUpdateMedia_UserErrors(item));
            }
            return l;
        }

        private IUpdateMedia_ProductUpdateMedia_UserErrors MapNonNullableIUpdateMedia_ProductUpdateMedia_UserErrors(
            UserErrorData data)
        {
            IUpdateMedia_ProductUpdateMedia_UserErrors entity;

            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMedia_ProductUpdateMedia_UserErrors_UserError(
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
