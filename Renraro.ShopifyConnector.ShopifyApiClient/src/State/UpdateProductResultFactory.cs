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
    public class UpdateProductResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<UpdateProductResult>,
        global::StrawberryShake.IOperationResultDataFactory
    {
        public UpdateProductResultFactory()
        {
        }



        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(IUpdateProductResult);

        public UpdateProductResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is UpdateProductResultInfo data)
            {
                return new UpdateProductResult(
                    MapIUpdateProduct_ProductUpdate(
                        data.ProductUpdate));
            }

            throw new ArgumentException("UpdateProductResultInfo expected.");
        }

        private IUpdateProduct_ProductUpdate? MapIUpdateProduct_ProductUpdate(
            ProductUpdatePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            IUpdateProduct_ProductUpdate entity;

            if (data?.__typename.Equals("ProductUpdatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateProduct_ProductUpdate_ProductUpdatePayload(
                    MapIUpdateProduct_ProductUpdate_Product(
                        data.Product),
                    MapNonNullableIUpdateProduct_ProductUpdate_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IUpdateProduct_ProductUpdate_Product? MapIUpdateProduct_ProductUpdate_Product(
            ProductData? data)
        {
            if (data is null)
            {
                return null;
            }

            IUpdateProduct_ProductUpdate_Product entity;

            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateProduct_ProductUpdate_Product_Product(
                    data.Id ?? throw new ArgumentNullException(),
                    data.DescriptionHtml ?? throw new ArgumentNullException(),
                    data.Handle ?? throw new ArgumentNullException(),
                    data.ProductType ?? throw new ArgumentNullException(),
                    data.Title ?? throw new ArgumentNullException(),
                    MapNonNullableIUpdateProduct_ProductUpdate_Product_Seo(
                        data.Seo ?? throw new ArgumentNullException()),
                    data.UpdatedAt ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IUpdateProduct_ProductUpdate_Product_Seo MapNonNullableIUpdateProduct_ProductUpdate_Product_Seo(
            SEOData data)
        {
            IUpdateProduct_ProductUpdate_Product_Seo entity;

            if (data.__typename.Equals("SEO", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateProduct_ProductUpdate_Product_Seo_SEO(
                    data.Title,
                    data.Description);
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IReadOnlyList<IUpdateProduct_ProductUpdate_UserErrors> MapNonNullableIUpdateProduct_ProductUpdate_UserErrorsNonNullableArray(
            IReadOnlyList<UserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var l = new List<IUpdateProduct_ProductUpdate_UserErrors>();
            foreach (var item in list)
            {
                l.Add(MapNonNullableIUpdateProduct_ProductUpdate_UserErrors(item));
            }
            return l;
        }

        private IUpdateProduct_ProductUpdate_UserErrors MapNonNullableIUpdateProduct_ProductUpdate_UserErrors(
            UserErrorData data)
        {
            IUpdateProduct_ProductUpdate_UserErrors entity;

            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateProduct_ProductUpdate_UserErrors_UserError(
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
