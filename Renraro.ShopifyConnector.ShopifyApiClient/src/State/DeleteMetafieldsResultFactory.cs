/*
 * Maps the data held by a DeleteMetafieldsResultInfo into the client's DeleteMetafieldsResult. The
 * MetafieldsDelete payload becomes an object whose only member is its user-error list. A list
 * mapper builds that list entry by entry through an item mapper. Each payload or item mapper
 * checks __typename by ordinal comparison and throws NotSupportedException on a mismatch. A null
 * payload becomes null, while a null error list or a null message throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class DeleteMetafieldsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldsResult>
    {
        public DeleteMetafieldsResultFactory()
        {
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; }
            = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldsResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (dataInfo is not
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteMetafieldsResultInfo info)
            {
                // Reached for a null info as well as for a wrong type, since a type pattern never
                // matches null.
                throw new global::System.ArgumentException(
                    "DeleteMetafieldsResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldsResult(
                MapIDeleteMetafields_MetafieldsDelete(
                info.MetafieldsDelete)
            );
        }
        /// <summary>
        /// The mapped result holds nothing but the errors, so an empty list is how a caller sees a
        /// delete that reported no user errors.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete MapIDeleteMetafields_MetafieldsDelete(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldsDeletePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete? entity = null;

            // Only the exact, case-sensitive name MetafieldsDeletePayload builds the entity.
            if (data?.__typename.Equals("MetafieldsDeletePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafields_MetafieldsDelete_MetafieldsDeletePayload(
                    MapNonNullableIDeleteMetafields_MetafieldsDelete_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                // No other payload type is mapped, so mapping stops here rather than returning a
                // partial result.
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Keeps source order and count: two UserErrorData in gives two mapped errors out, and an
        /// empty list gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors> MapNonNullableIDeleteMetafields_MetafieldsDelete_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var items = new System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData item in list)
            {
                items.Add(MapNonNullableIDeleteMetafields_MetafieldsDelete_UserErrors(item));
            }

            return items;
        }
        /// <summary>
        /// Field is forwarded unchecked, while a null Message throws ArgumentNullException and
        /// aborts the whole result.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors MapNonNullableIDeleteMetafields_MetafieldsDelete_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafields_MetafieldsDelete_UserErrors? entity = null;

            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafields_MetafieldsDelete_UserErrors_UserError(
                    data.Field,
                    data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                // An error whose __typename is anything other than UserError cannot be represented
                // here.
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// A non-generic entry point that forwards to the typed Create and returns the result as
        /// object.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
