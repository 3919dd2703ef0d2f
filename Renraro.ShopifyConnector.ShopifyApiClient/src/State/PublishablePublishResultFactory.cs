/*
 * Converts the stored data of a publish operation result into the client's typed result objects.
 * Create accepts only a PublishablePublishResultInfo and maps its payload, whose only mapped
 * content is a list of user errors. Each error is checked for the exact __typename "UserError" and
 * turned into a typed error object. An unexpected type name throws NotSupportedException, and a
 * missing required value throws ArgumentNullException. The snapshot argument is ignored, and the
 * class holds no fields.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PublishablePublishResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<PublishablePublishResult>
    {
        public PublishablePublishResultFactory()
        {
        }

        /// <summary>
        /// Reports the interface type rather than the concrete PublishablePublishResult that Create
        /// returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult);

        public PublishablePublishResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A wrong info type, or null, falls through to the ArgumentException below.
            if (dataInfo is PublishablePublishResultInfo specificInfo)
            {
                // A null payload still yields a result object that wraps null.
                return new PublishablePublishResult(MapIPublishablePublish_PublishablePublish(specificInfo.PublishablePublish));
            }

            throw new global::System.ArgumentException("PublishablePublishResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish? MapIPublishablePublish_PublishablePublish(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublishablePublishPayloadData? data)
        {
            // An absent payload is allowed and maps to null.
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish returnValue;
            // The ordinal comparison is case-sensitive, so any spelling other than
            // "PublishablePublishPayload" throws.
            if (data?.__typename.Equals("PublishablePublishPayload", global::System.StringComparison.Ordinal) == true)
            {
                // UserErrors must be present even when there are no errors. An empty list maps to
                // an empty list, while null throws.
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.PublishablePublish_PublishablePublish_PublishablePublishPayload(
                    MapNonNullableIPublishablePublish_PublishablePublish_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish_UserErrors> MapNonNullableIPublishablePublish_PublishablePublish_UserErrorsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> list)
        {
            // A null list is rejected here instead of mapping to null.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Items are mapped in input order, one output per input, so an empty input gives an
            // empty list.
            var retVal = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish_UserErrors>();
            foreach (var item in list)
            {
                retVal.Add(MapNonNullableIPublishablePublish_PublishablePublish_UserErrors(item));
            }

            return retVal;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish_UserErrors MapNonNullableIPublishablePublish_PublishablePublish_UserErrors(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish_UserErrors returnValue;
            // Only "UserError" is accepted. Field may stay null, but a null Message throws
            // ArgumentNullException.
            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.PublishablePublish_PublishablePublish_UserErrors_UserError(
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
