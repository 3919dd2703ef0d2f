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
    public class DeleteProductResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public DeleteProductResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteProductResultInfo info_0)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductResult(
                    MapIDeleteProduct_ProductDelete(
                        info_0.ProductDelete));
            }

            throw new global::System.ArgumentException(
                "DeleteProductResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete?
            MapIDeleteProduct_ProductDelete(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductDeletePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete? entity = null;

            if (data?.__typename.Equals(
                "ProductDeletePayload"
                , global::System.StringComparison.Ordinal) == true)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProduct_ProductDelete_ProductDeletePayload(
                        data.DeletedProductId
                        , MapNonNullableIDeleteProduct_ProductDelete_UserErrorsNonNullableArray(
                            data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors>
            MapNonNullableIDeleteProduct_ProductDelete_UserErrorsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors>();

            foreach (var item in list)
            {
                new_list.Add(
                    MapNonNullableIDeleteProduct_ProductDelete_UserErrors(
                        item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors
            MapNonNullableIDeleteProduct_ProductDelete_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors entity;

            if (data.__typename.Equals(
                "UserError"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProduct_ProductDelete_UserErrors_UserError(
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
