/*
 * Maps the stored data of an UpdateCollection operation result into typed result objects.
 * UpdateCollectionResultFactory.Create accepts only an UpdateCollectionResultInfo and maps its
 * payload, then the updated collection with its SEO data, then the user-error list. Every level
 * requires an exact ordinal __typename match and throws NotSupportedException otherwise. The
 * payload and the collection may each be null, but a present collection must have its id,
 * descriptionHtml, handle, title, seo and updatedAt, or mapping fails with ArgumentNullException.
 */
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Holds no fields. Each Create call depends only on the info it is given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollectionResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollectionResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public UpdateCollectionResultFactory()
        {
        }

        /// <summary>
        /// Reachable only through the non-generic interface. It reports IUpdateCollectionResult,
        /// not the concrete type that the typed Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
        {
            get { return typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollectionResult); }
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollectionResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other info type, or null, is rejected with ArgumentException before mapping
            // starts.
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollectionResultInfo info)
            {
                throw new global::System.ArgumentException("UpdateCollectionResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollectionResult(
                MapIUpdateCollection_CollectionUpdate(info.CollectionUpdate));
        }

        /// <summary>
        /// Null payload maps to null. A present payload must be typed exactly
        /// CollectionUpdatePayload. Its collection may be null, but its user-error list is
        /// required.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate? MapIUpdateCollection_CollectionUpdate(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionUpdatePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate item;
            if (data?.__typename.Equals("CollectionUpdatePayload", global::System.StringComparison.Ordinal) == true)
            {
                // The collection is mapped before the user errors, so a missing error list throws
                // only after the collection mapped successfully.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollection_CollectionUpdate_CollectionUpdatePayload(
                    MapIUpdateCollection_CollectionUpdate_Collection(data.Collection),
                    MapNonNullableIUpdateCollection_CollectionUpdate_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        /// <summary>
        /// Maps the updated collection. Null maps to null, so a payload that reports only user
        /// errors still maps. A present collection must have the typename Collection and all six
        /// fields set.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate_Collection? MapIUpdateCollection_CollectionUpdate_Collection(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate_Collection item;
            if (data?.__typename.Equals("Collection", global::System.StringComparison.Ordinal) == true)
            {
                // Fields are checked in the order written: a collection missing both handle and
                // title throws ArgumentNullException for handle. The nested seo object is
                // required, but its contents are mapped leniently below.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollection_CollectionUpdate_Collection_Collection(
                    id: data.Id ?? throw new global::System.ArgumentNullException(),
                    descriptionHtml: data.DescriptionHtml ?? throw new global::System.ArgumentNullException(),
                    handle: data.Handle ?? throw new global::System.ArgumentNullException(),
                    title: data.Title ?? throw new global::System.ArgumentNullException(),
                    seo: MapNonNullableIUpdateCollection_CollectionUpdate_Collection_Seo(
                        data.Seo ?? throw new global::System.ArgumentNullException()),
                    updatedAt: data.UpdatedAt ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        /// <summary>
        /// Maps the SEO block. It requires the typename SEO exactly, but title and description are
        /// copied without null checks, so either may be null in the result.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate_Collection_Seo MapNonNullableIUpdateCollection_CollectionUpdate_Collection_Seo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.SEOData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate_Collection_Seo item;
            if (data.__typename.Equals("SEO", global::System.StringComparison.Ordinal))
            {
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollection_CollectionUpdate_Collection_Seo_SEO(
                    title: data.Title,
                    description: data.Description);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        /// <summary>
        /// Rejects a null error list and maps the rest in order. An empty list gives an empty
        /// result, meaning no errors.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate_UserErrors>? MapNonNullableIUpdateCollection_CollectionUpdate_UserErrorsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UserErrorData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate_UserErrors>();
            // Any error that fails to map aborts the loop and the whole Create call.
            for (var i = 0; i < list.Count; i++)
            {
                result.Add(
                    MapNonNullableIUpdateCollection_CollectionUpdate_UserErrors(
                        list[i]));
            }
            return result;
        }

        /// <summary>
        /// Maps one UserError. Message is required, and Field is passed through and may be null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate_UserErrors MapNonNullableIUpdateCollection_CollectionUpdate_UserErrors(
            global::Renraro.ShopifyConnector.ShopifyApiClient.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateCollection_CollectionUpdate_UserErrors item;
            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                // Field is evaluated before message here, but only message can throw.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollection_CollectionUpdate_UserErrors_UserError(
                    field: data.Field,
                    message: data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }
        /// <summary>
        /// Forwards to the typed Create, sharing its checks and exceptions.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Immutable holder of the raw CollectionUpdate payload, which may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollectionResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateCollectionResultInfo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionUpdatePayloadData? collectionUpdate)
        {
            CollectionUpdate = collectionUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionUpdatePayloadData? CollectionUpdate { get; }

        /// <summary>
        /// Always empty, since the payload is held inline.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
        {
            get
            {
                return global::System.Array.Empty<global::StrawberryShake.EntityId>();
            }
        }

        public ulong Version
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Creates a copy with the same payload. The version is not stored, so Version stays 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollectionResultInfo(
                CollectionUpdate);
        }
    }
}
