/*
 * Maps the data held by a DeleteOptionsResultInfo into the client's DeleteOptionsResult. The
 * ProductOptionsDelete payload becomes an object that holds only its user-error list. A list
 * mapper builds that list through an item mapper, which also carries each error's Code. Each
 * payload or item mapper needs an exact ordinal __typename match and throws NotSupportedException
 * otherwise. A null payload gives null, while a null error list or a null message throws
 * ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class DeleteOptionsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteOptionsResult>
    {
        public DeleteOptionsResultFactory()
        {
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; }
            = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteOptionsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (dataInfo is not
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteOptionsResultInfo info)
            {
                // Reached for a null info as well as for a wrong type, since a type pattern never
                // matches null.
                throw new global::System.ArgumentException(
                    "DeleteOptionsResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteOptionsResult(
                MapIDeleteOptions_ProductOptionsDelete(
                info.ProductOptionsDelete)
            );
        }
        /// <summary>
        /// The payload maps to an object that holds only its user-error list, and that list must be
        /// present.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete MapIDeleteOptions_ProductOptionsDelete(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsDeletePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete? entity = null;

            // The comparison is ordinal, so only the exact name ProductOptionsDeletePayload builds
            // the entity.
            if (data?.__typename.Equals("ProductOptionsDeletePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteOptions_ProductOptionsDelete_ProductOptionsDeletePayload(
                    MapNonNullableIDeleteOptions_ProductOptionsDelete_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Keeps source order and count: two ProductOptionsDeleteUserErrorData in gives two mapped
        /// errors out, and an empty list gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors> MapNonNullableIDeleteOptions_ProductOptionsDelete_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsDeleteUserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var items = new System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsDeleteUserErrorData item in list)
            {
                items.Add(MapNonNullableIDeleteOptions_ProductOptionsDelete_UserErrors(item));
            }

            return items;
        }
        /// <summary>
        /// Builds an error from Field, Message and Code. Field and Code are forwarded unchecked,
        /// while a null Message throws ArgumentNullException and aborts the whole result.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors MapNonNullableIDeleteOptions_ProductOptionsDelete_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsDeleteUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors? entity = null;

            // Entries must be typed ProductOptionsDeleteUserError; the plain UserError name is
            // rejected here.
            if (data.__typename.Equals("ProductOptionsDeleteUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteOptions_ProductOptionsDelete_UserErrors_ProductOptionsDeleteUserError(
                    data.Field,
                    data.Message ?? throw new global::System.ArgumentNullException(),
                    data.Code);
            }
            else
            {
                // No other error type can be represented, so mapping stops with this exception.
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Lets code that holds only the non-generic factory interface call the typed Create, with
        /// the result returned as object.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
