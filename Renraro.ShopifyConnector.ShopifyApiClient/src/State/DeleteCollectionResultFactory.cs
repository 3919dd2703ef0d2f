/*
 * Maps the data held by a DeleteCollectionResultInfo into the client's DeleteCollectionResult.
 * Create checks the info type and passes the CollectionDelete payload to its mapper. That mapper
 * forwards DeletedCollectionId as it is and sends the required user-error list through a list
 * mapper, which maps each entry in turn. Each payload or item mapper compares __typename ordinally
 * against one expected name and throws NotSupportedException otherwise. A null payload gives null,
 * while a null error list or a null error message throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class DeleteCollectionResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteCollectionResult>
    {
        public DeleteCollectionResultFactory()
        {
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; }
            = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollectionResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteCollectionResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (dataInfo is not
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteCollectionResultInfo info)
            {
                // Reached for a null info as well as for a wrong type, since a type pattern never
                // matches null.
                throw new global::System.ArgumentException(
                    "DeleteCollectionResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteCollectionResult(
                MapIDeleteCollection_CollectionDelete(
                info.CollectionDelete)
            );
        }
        /// <summary>
        /// DeletedCollectionId is forwarded without a null check, while UserErrors must be present.
        /// An empty error list is accepted.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete MapIDeleteCollection_CollectionDelete(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionDeletePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete? entity = null;

            // For example, a __typename of CollectionDeletePayload builds the entity, while
            // collectionDeletePayload is a different ordinal string and throws
            // NotSupportedException.
            if (data?.__typename.Equals("CollectionDeletePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteCollection_CollectionDelete_CollectionDeletePayload(
                    data.DeletedCollectionId,
                    MapNonNullableIDeleteCollection_CollectionDelete_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Keeps source order and count: a list of three UserErrorData gives three mapped errors,
        /// and an empty list gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors> MapNonNullableIDeleteCollection_CollectionDelete_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var items = new System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData item in list)
            {
                items.Add(MapNonNullableIDeleteCollection_CollectionDelete_UserErrors(item));
            }

            return items;
        }
        /// <summary>
        /// Field is forwarded unchecked, while a null Message throws ArgumentNullException and
        /// aborts the whole result.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors MapNonNullableIDeleteCollection_CollectionDelete_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteCollection_CollectionDelete_UserErrors? entity = null;

            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteCollection_CollectionDelete_UserErrors_UserError(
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
        /// Lets code that holds only the non-generic factory interface call the typed Create, with
        /// the result returned as object.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
