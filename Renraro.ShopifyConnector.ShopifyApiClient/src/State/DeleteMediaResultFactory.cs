/*
 * Maps the data held by a DeleteMediaResultInfo into the client's DeleteMediaResult. Create checks
 * the info type and maps the ProductDeleteMedia payload. That payload carries two id lists, which
 * are forwarded as they are, and two separate error lists. The media user errors and the plain
 * user errors each go through their own list mapper and item mapper. Every payload or item mapper
 * needs an exact ordinal __typename match and throws NotSupportedException otherwise. A null
 * payload maps to null, while a null error list or a null message throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class DeleteMediaResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMediaResult>
    {
        public DeleteMediaResultFactory()
        {
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; }
            = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMediaResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMediaResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (dataInfo is not
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteMediaResultInfo info)
            {
                // Reached for a null info as well as for a wrong type, since a type pattern never
                // matches null.
                throw new global::System.ArgumentException(
                    "DeleteMediaResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMediaResult(
                MapIDeleteMedia_ProductDeleteMedia(
                info.ProductDeleteMedia)
            );
        }
        /// <summary>
        /// Arguments are evaluated left to right: the two id lists are read first, then
        /// MediaUserErrors is checked and mapped before UserErrors. A null MediaUserErrors
        /// therefore throws before UserErrors is looked at. DeletedMediaIds and
        /// DeletedProductImageIds are not null-checked.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia MapIDeleteMedia_ProductDeleteMedia(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductDeleteMediaPayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia? entity = null;

            // Only the exact string ProductDeleteMediaPayload passes; a name with different casing
            // reaches the throw below.
            if (data?.__typename.Equals("ProductDeleteMediaPayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMedia_ProductDeleteMedia_ProductDeleteMediaPayload(
                    data.DeletedMediaIds,
                    data.DeletedProductImageIds,
                    MapNonNullableIDeleteMedia_ProductDeleteMedia_MediaUserErrorsNonNullableArray(
                        data.MediaUserErrors ?? throw new global::System.ArgumentNullException()),
                    MapNonNullableIDeleteMedia_ProductDeleteMedia_UserErrorsNonNullableArray(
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
        /// Maps the media errors one by one in source order: two MediaUserErrorData in gives two
        /// mapped errors out, and empty in gives empty out.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors> MapNonNullableIDeleteMedia_ProductDeleteMedia_MediaUserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaUserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var items = new System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaUserErrorData item in list)
            {
                items.Add(MapNonNullableIDeleteMedia_ProductDeleteMedia_MediaUserErrors(item));
            }

            return items;
        }
        /// <summary>
        /// Field is forwarded unchecked. A null Message throws ArgumentNullException, which aborts
        /// the whole DeleteMediaResult.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors MapNonNullableIDeleteMedia_ProductDeleteMedia_MediaUserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_MediaUserErrors? entity = null;

            // This mapper expects MediaUserError, while the other error mapper expects UserError,
            // so an entry typed for one list throws if it appears in the other.
            if (data.__typename.Equals("MediaUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMedia_ProductDeleteMedia_MediaUserErrors_MediaUserError(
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
        /// Has the same shape as the media error list mapper but works over UserErrorData, and it
        /// builds a different result interface.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors> MapNonNullableIDeleteMedia_ProductDeleteMedia_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var items = new System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData item in list)
            {
                items.Add(MapNonNullableIDeleteMedia_ProductDeleteMedia_UserErrors(item));
            }

            return items;
        }
        /// <summary>
        /// A null Message throws ArgumentNullException; Field is forwarded as given.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors MapNonNullableIDeleteMedia_ProductDeleteMedia_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteMedia_ProductDeleteMedia_UserErrors? entity = null;

            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMedia_ProductDeleteMedia_UserErrors_UserError(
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
        /// A non-generic entry point that forwards to the typed Create and returns the result as
        /// object.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
