/*
 * Turns a MediaStatus_1ResultInfo into a typed MediaStatus_1Result by walking the raw state data
 * from the product down through its optional taxonomy category, its media connection, each media
 * edge's node and that node's media errors. Create checks the info type and then hands off to a
 * chain of private Map methods. Most of them check the GraphQL __typename; the media node method
 * checks the runtime data class instead. Each builds the matching result object. A null required
 * field raises ArgumentNullException and an unexpected type raises NotSupportedException, so one
 * bad nested node fails the whole result, while a null product or category simply maps to null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaStatus_1ResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<MediaStatus_1Result>
    {
        public MediaStatus_1ResultFactory()
        {
        }

        /// <summary>
        /// Reports the result interface IMediaStatusResult, not the concrete MediaStatus_1Result
        /// class that Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusResult);

        /// <summary>
        /// The snapshot argument is accepted but never read; the result is built only from the data
        /// carried in dataInfo.
        /// </summary>
        public MediaStatus_1Result Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other info type skips this branch and ends in the ArgumentException below.
            if (dataInfo is MediaStatus_1ResultInfo specificInfo)
            {
                // Product may be null here; MapIMediaStatus_Product returns null in that case
                // instead of throwing.
                return new MediaStatus_1Result(MapIMediaStatus_Product(specificInfo.Product));
            }

            throw new global::System.ArgumentException("MediaStatus_1ResultInfo expected.");
        }

        /// <summary>
        /// Maps the optional product: a null input gives null, while a present product must carry
        /// Title, Description and Media, with OnlineStoreUrl and Category allowed to be null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product? MapIMediaStatus_Product(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product returnValue;
            // Arguments below are evaluated left to right, so for a Product with a Title but a
            // null Description the ArgumentNullException is thrown before the category or media
            // are mapped.
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Product(
                    data.Title ?? throw new global::System.ArgumentNullException(),
                    data.Description ?? throw new global::System.ArgumentNullException(),
                    data.OnlineStoreUrl,
                    MapIMediaStatus_Product_Category(data.Category),
                    MapNonNullableIMediaStatus_Product_Media(data.Media ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// A missing category is allowed and maps to null, but a present one needs both Id and
        /// FullName.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Category? MapIMediaStatus_Product_Category(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.TaxonomyCategoryData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Category returnValue;
            if (data?.__typename.Equals("TaxonomyCategory", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Category_TaxonomyCategory(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.FullName ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Only the edges are mapped from a media connection; any other connection fields in the
        /// state data are not carried into the result.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media MapNonNullableIMediaStatus_Product_Media(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media returnValue;
            if (data.__typename.Equals("MediaConnection", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Media_MediaConnection(
                    MapNonNullableIMediaStatus_Product_Media_EdgesNonNullableArray(data.Edges ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Keeps the input order and maps each edge through
        /// MapNonNullableIMediaStatus_Product_Media_Edges; an empty list yields an empty list, and
        /// one failing edge aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges> MapNonNullableIMediaStatus_Product_Media_EdgesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaEdgeData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retVal = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges>();
            foreach (var item in list)
            {
                retVal.Add(MapNonNullableIMediaStatus_Product_Media_Edges(item));
            }

            return retVal;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges MapNonNullableIMediaStatus_Product_Media_Edges(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges returnValue;
            // An edge must be typed MediaEdge and must have a Node; either failure aborts the
            // product mapping.
            if (data.__typename.Equals("MediaEdge", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Media_Edges_MediaEdge(
                    MapNonNullableIMediaStatus_Product_Media_Edges_Node(data.Node ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Chooses the result class by the runtime type of the media data, not by __typename,
        /// covering ExternalVideoData, MediaImageData, Model3dData and VideoData; any other
        /// IMediaData implementation raises NotSupportedException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node MapNonNullableIMediaStatus_Product_Media_Edges_Node(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node returnValue;
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData externalVideoData)
            {
                // Status is nullable in the state data but required in the result, so it is
                // checked before the constructor call and reaches the constructor as a plain value
                // through Status.Value.
                if (!externalVideoData.Status.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // MediaErrors is passed without a null check here; the list mapper throws
                // ArgumentNullException if it is null, so a node with no error list fails rather
                // than getting an empty one.
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Media_Edges_Node_ExternalVideo(
                    externalVideoData.Id ?? throw new global::System.ArgumentNullException(),
                    externalVideoData.Status.Value,
                    MapNonNullableIMediaStatus_Product_Media_Edges_Node_MediaErrorsNonNullableArray(externalVideoData.MediaErrors));
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData mediaImageData)
            {
                // Same order as the external video branch: a missing Status is reported before a
                // missing Id is checked.
                if (!mediaImageData.Status.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Media_Edges_Node_MediaImage(
                    mediaImageData.Id ?? throw new global::System.ArgumentNullException(),
                    mediaImageData.Status.Value,
                    MapNonNullableIMediaStatus_Product_Media_Edges_Node_MediaErrorsNonNullableArray(mediaImageData.MediaErrors));
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData model3DData)
            {
                // Model3dData follows the same rules: Status and Id are required and MediaErrors
                // must be a list, possibly empty.
                if (!model3DData.Status.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Media_Edges_Node_Model3d(
                    model3DData.Id ?? throw new global::System.ArgumentNullException(),
                    model3DData.Status.Value,
                    MapNonNullableIMediaStatus_Product_Media_Edges_Node_MediaErrorsNonNullableArray(model3DData.MediaErrors));
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData videoData)
            {
                // VideoData is tested last; because each branch uses a distinct data class, the
                // order of these type checks decides nothing beyond which exception appears first.
                if (!videoData.Status.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Media_Edges_Node_Video(
                    videoData.Id ?? throw new global::System.ArgumentNullException(),
                    videoData.Status.Value,
                    MapNonNullableIMediaStatus_Product_Media_Edges_Node_MediaErrorsNonNullableArray(videoData.MediaErrors));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Maps each media error in order; a null list throws, while an empty list gives an empty
        /// result list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node_MediaErrors> MapNonNullableIMediaStatus_Product_Media_Edges_Node_MediaErrorsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaErrorData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retVal = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node_MediaErrors>();
            foreach (var item in list)
            {
                retVal.Add(MapNonNullableIMediaStatus_Product_Media_Edges_Node_MediaErrors(item));
            }

            return retVal;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node_MediaErrors MapNonNullableIMediaStatus_Product_Media_Edges_Node_MediaErrors(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node_MediaErrors returnValue;
            // A MediaError needs Code and Message, while Details may be null; Code is checked
            // first, so when both are null the exception comes from the missing Code.
            if (data.__typename.Equals("MediaError", global::System.StringComparison.Ordinal))
            {
                var code = data.Code ?? throw new global::System.ArgumentNullException();
                var message = data.Message ?? throw new global::System.ArgumentNullException();
                // Constructor order is code, details, message, which differs from the order in
                // which the two required values were checked above.
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus_Product_Media_Edges_Node_MediaErrors_MediaError(code, data.Details, message);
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
