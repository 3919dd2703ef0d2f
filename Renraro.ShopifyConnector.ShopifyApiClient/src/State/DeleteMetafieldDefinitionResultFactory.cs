/*
 * Maps the data held by a DeleteMetafieldDefinitionResultInfo into the client's
 * DeleteMetafieldDefinitionResult. Create checks the info type and passes the
 * MetafieldDefinitionDelete payload to its mapper. That mapper forwards DeletedDefinitionId as it
 * is and maps the required user-error list entry by entry through a list mapper and an item
 * mapper. Each payload or item mapper needs an exact ordinal __typename match and throws
 * NotSupportedException otherwise. A null payload gives null, while a null error list or a null
 * message throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class DeleteMetafieldDefinitionResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldDefinitionResult>
    {
        public DeleteMetafieldDefinitionResultFactory()
        {
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; }
            = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinitionResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldDefinitionResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (dataInfo is not
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteMetafieldDefinitionResultInfo info)
            {
                // Reached for a null info as well as for a wrong type, since a type pattern never
                // matches null.
                throw new global::System.ArgumentException(
                    "DeleteMetafieldDefinitionResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldDefinitionResult(
                MapIDeleteMetafieldDefinition_MetafieldDefinitionDelete(
                info.MetafieldDefinitionDelete)
            );
        }
        /// <summary>
        /// DeletedDefinitionId is forwarded without a null check, while UserErrors must be present.
        /// An empty error list is accepted and maps to an empty list.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete MapIDeleteMetafieldDefinition_MetafieldDefinitionDelete(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionDeletePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete? entity = null;

            // The comparison is ordinal, so for example metafieldDefinitionDeletePayload does not
            // match and throws NotSupportedException below.
            if (data?.__typename.Equals("MetafieldDefinitionDeletePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldDefinition_MetafieldDefinitionDelete_MetafieldDefinitionDeletePayload(
                    data.DeletedDefinitionId,
                    MapNonNullableIDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Keeps source order and count: three MetafieldDefinitionDeleteUserErrorData in gives
        /// three mapped errors out, and an empty list gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors> MapNonNullableIDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionDeleteUserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var items = new System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionDeleteUserErrorData item in list)
            {
                items.Add(MapNonNullableIDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors(item));
            }

            return items;
        }
        /// <summary>
        /// Field is forwarded unchecked, while a null Message throws ArgumentNullException and
        /// aborts the whole result.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors MapNonNullableIDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionDeleteUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors? entity = null;

            // Entries must be typed MetafieldDefinitionDeleteUserError. The plain UserError name
            // that the other delete factories accept is rejected here.
            if (data.__typename.Equals("MetafieldDefinitionDeleteUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldDefinition_MetafieldDefinitionDelete_UserErrors_MetafieldDefinitionDeleteUserError(
                    data.Field,
                    data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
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
