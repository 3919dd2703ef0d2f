/*
 * Converts the stored data of a product status change result into the client's typed result
 * objects. Create accepts only a ProductChangeStatusResultInfo and hands its payload to private
 * mappers that walk down the tree: the payload, its optional product, then the user error list
 * item by item. At each level the __typename is compared against one expected name, and any other
 * name throws NotSupportedException. A required field that is null throws ArgumentNullException.
 * The snapshot argument is never read, and the class holds no fields.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductChangeStatusResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<ProductChangeStatusResult>
    {
        public ProductChangeStatusResultFactory()
        {
        }

        /// <summary>
        /// Reports the interface type, while the public Create returns the concrete
        /// ProductChangeStatusResult class.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusResult);

        public ProductChangeStatusResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other info type, and null as well, fails this pattern and falls through to the
            // ArgumentException.
            if (dataInfo is ProductChangeStatusResultInfo specificInfo)
            {
                // A null payload is not an error here: the result is still built and simply wraps
                // null.
                return new ProductChangeStatusResult(MapIProductChangeStatus_ProductChangeStatus(specificInfo.ProductChangeStatus));
            }

            throw new global::System.ArgumentException("ProductChangeStatusResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus? MapIProductChangeStatus_ProductChangeStatus(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductChangeStatusPayloadData? data)
        {
            // A missing payload maps to null, unlike the user error list further down, which must
            // be present.
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus returnValue;
            // The match is ordinal, so it is exact and case-sensitive:
            // "productChangeStatusPayload" would throw NotSupportedException.
            if (data?.__typename.Equals("ProductChangeStatusPayload", global::System.StringComparison.Ordinal) == true)
            {
                // The product may be null, but UserErrors must be present. An empty error list is
                // allowed and maps to an empty list.
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.ProductChangeStatus_ProductChangeStatus_ProductChangeStatusPayload(
                    MapIProductChangeStatus_ProductChangeStatus_Product(data.Product),
                    MapNonNullableIProductChangeStatus_ProductChangeStatus_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_Product? MapIProductChangeStatus_ProductChangeStatus_Product(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_Product returnValue;
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                // Id and UpdatedAt are both required, and either one missing throws before the
                // product object is built.
                var id = data.Id ?? throw new global::System.ArgumentNullException();
                var updatedAt = data.UpdatedAt ?? throw new global::System.ArgumentNullException();
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.ProductChangeStatus_ProductChangeStatus_Product_Product(id, updatedAt);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_UserErrors> MapNonNullableIProductChangeStatus_ProductChangeStatus_UserErrorsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductChangeStatusUserErrorData> list)
        {
            // A null list throws here, whereas a null payload or a null product maps to null.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The output has one entry per input item, in the same order; an empty input gives an
            // empty list.
            var retVal = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_UserErrors>();
            foreach (var item in list)
            {
                retVal.Add(MapNonNullableIProductChangeStatus_ProductChangeStatus_UserErrors(item));
            }

            return retVal;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_UserErrors MapNonNullableIProductChangeStatus_ProductChangeStatus_UserErrors(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductChangeStatusUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_UserErrors returnValue;
            // Field is passed through unchecked and may be null, while Message is required and
            // throws if missing.
            if (data.__typename.Equals("ProductChangeStatusUserError", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.ProductChangeStatus_ProductChangeStatus_UserErrors_ProductChangeStatusUserError(
                    data.Field,
                    data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <inheritdoc />
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
