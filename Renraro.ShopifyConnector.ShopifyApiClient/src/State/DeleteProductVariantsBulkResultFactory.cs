using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteProductVariantsBulkResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public DeleteProductVariantsBulkResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteProductVariantsBulkResultInfo info_0)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkResult(
                    MapIDeleteProductVariantsBulk_ProductVariantsBulkDelete(
                        info_0.ProductVariantsBulkDelete));
            }

            throw new global::System.ArgumentException(
                "DeleteProductVariantsBulkResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete?
            MapIDeleteProductVariantsBulk_ProductVariantsBulkDelete(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeletePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete? entity = null;

            if (data?.__typename.Equals(
                "ProductVariantsBulkDeletePayload"
                , global::System.StringComparison.Ordinal) == true)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulk_ProductVariantsBulkDelete_ProductVariantsBulkDeletePayload(
                        MapNonNullableIDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrorsNonNullableArray(
                            data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors>
            MapNonNullableIDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrorsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeleteUserErrorData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors>();

            foreach (var item in list)
            {
                new_list.Add(
                    MapNonNullableIDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors(
                        item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors
            MapNonNullableIDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkDeleteUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors entity;

            if (data.__typename.Equals(
                "ProductVariantsBulkDeleteUserError"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors_ProductVariantsBulkDeleteUserError(
                        data.Field
                        , data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(
                dataInfo
                , snapshot);
        }
    }
}
