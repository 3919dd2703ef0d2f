/*
 * Turns the raw data of a media-files GraphQL query into the immutable result objects that callers
 * read. The entry point is Create. It checks that the incoming info is a
 * GetMediaImageFilesResultInfo and then walks the data top-down: connection, edges list, each
 * edge, each node, optional image, and page info. Each step checks the GraphQL __typename or the
 * runtime data class and copies only the fields the result needs. Any missing required value or
 * unknown type throws, and the exception abandons the whole result. The class keeps no state
 * between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Immutable;
using System.Linq;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of Create calls. Each call builds a new
    /// object graph from the data it is handed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFilesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFilesResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Create a new instance of <see cref="global::StrawberryShake.IOperationResultDataFactory"/>.
        /// </summary>
        public GetMediaImageFilesResultFactory()
        {
        }

        /// <summary>
        /// This property is the runtime type representation of
        /// the result data factory. 
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IGetMediaImageFilesResult);

        /// <summary>
        /// Creates a new instance of type <see cref="global::StrawberryShake.IOperationResultDataFactory"/> from the values stored in <paramref name="dataInfo"/>.
        /// </summary>
        /// <param name="dataInfo">
        /// The result data info that stores the mapped GraphQL operation result data.
        /// </param>
        /// <param name="snapshot">
        /// An immutable snapshot of the entity store for entity resolution.
        /// </param>
        /// <returns>
        /// Returns an immutable operation result data set.
        /// </returns>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFilesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Only the matching info type is accepted. The snapshot argument is not consulted,
            // because this info records no entity ids and all data is carried inline in Files.
            if (dataInfo is GetMediaImageFilesResultInfo casted)
            {
                return new GetMediaImageFilesResult(
                    (global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files)MapNonNullableIGetMediaImageFiles_Files(casted.Files));
            }
            // Reached when another operation's info is passed in by mistake, for example the info
            // of the metafield-definitions query.
            throw new System.ArgumentException("GetMediaImageFilesResultInfo expected.");
        }

        /// <summary>
        /// The top-level files connection is non-nullable in the result. Edges and PageInfo must
        /// both be present; a null in either throws ArgumentNullException before the connection
        /// object is built.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files MapNonNullableIGetMediaImageFiles_Files(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files? entity = null;
            // The comparison is exact and case-sensitive, so a __typename of "fileConnection" is
            // rejected. Any other value falls through to NotSupportedException.
            if (data.__typename.Equals("FileConnection", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_FileConnection(
                    MapNonNullableIGetMediaImageFiles_Files_EdgesNonNullableArray(data.Edges ?? throw new System.ArgumentNullException()),
                    MapNonNullableIGetMediaImageFiles_Files_PageInfo(data.PageInfo ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Converts every edge in order, so the output has the same length and order as the input.
        /// Three edges in gives three mapped edges out, and an empty list gives an empty list. One
        /// bad edge throws and discards the partial buffer.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges> MapNonNullableIGetMediaImageFiles_Files_EdgesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            // A fresh List is returned for each call, so the result never shares a list instance
            // with the raw data.
            var buffer = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges>();
            foreach (var item in list)
            {
                buffer.Add(MapNonNullableIGetMediaImageFiles_Files_Edges(item));
            }
            return buffer;
        }

        /// <summary>
        /// An edge only wraps its node. A null Node or a __typename other than "FileEdge" stops the
        /// mapping.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges MapNonNullableIGetMediaImageFiles_Files_Edges(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges? entity = null;
            if (data.__typename.Equals("FileEdge", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_Edges_FileEdge(
                    MapNonNullableIGetMediaImageFiles_Files_Edges_Node(data.Node ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Chooses the result class by the runtime type of the node data, not by a string.
        /// ExternalVideo, GenericFile, Model3d and Video nodes become empty marker objects with no
        /// fields, so callers can only test their type. Only MediaImage carries an Id and an image.
        /// For example, edges holding a Video then a MediaImage map to one empty Video object
        /// followed by one MediaImage with its Id.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node MapNonNullableIGetMediaImageFiles_Files_Edges_Node(global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node entity;
            // The data classes are separate types, so at most one branch matches and the order of
            // the checks does not change the outcome.
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData t0)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_Edges_Node_ExternalVideo();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GenericFileData t1)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_Edges_Node_GenericFile();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData t2)
            {
                // Id is required. Image may be null, and that null passes straight through to the
                // result.
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_Edges_Node_MediaImage(
                    t2.Id ?? throw new System.ArgumentNullException(),
                    MapIGetMediaImageFiles_Files_Edges_Node_Image(t2.Image));
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData t3)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_Edges_Node_Model3d();
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData t4)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_Edges_Node_Video();
            }
            else
            {
                // Any IFileData implementation not listed above ends here, so a new file kind
                // needs its own branch before it can be read.
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Optional image: null data yields a null image rather than an error. Non-null data must
        /// be typed "Image" and must have a Url.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node_Image? MapIGetMediaImageFiles_Files_Edges_Node_Image(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ImageData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node_Image? entity = null;
            // The null-conditional is redundant after the early return but harmless. Only an exact
            // "Image" match builds the object.
            if (data?.__typename.Equals("Image", System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_Edges_Node_Image_Image(
                    data.Url ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Paging info is required. HasNextPage must be present, while EndCursor is copied as is
        /// and may be null, as it can be on an empty page.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_PageInfo MapNonNullableIGetMediaImageFiles_Files_PageInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_PageInfo? entity = null;
            if (data.__typename.Equals("PageInfo", System.StringComparison.Ordinal))
            {
                var t0 = data.HasNextPage;
                // HasNextPage is a nullable bool in the data. A missing value throws here, so the
                // (bool) cast below only runs on a value that is present.
                if (!t0.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFiles_Files_PageInfo_PageInfo(
                    (bool)t0, data.EndCursor);
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Untyped path used through the non-generic interface. It forwards to the typed Create, so
        /// both paths apply the same checks.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
