/*
 * Converts the raw data of a single-product GraphQL query into immutable result objects. Create
 * takes a GetProductResultInfo and maps its optional Product. It then fans out into four required
 * sub-trees, collections, metafields, media and options, plus an optional video-source metafield.
 * Every level checks the exact __typename, or the runtime class for media, and requires its
 * non-null fields. A missing value throws ArgumentNullException and an unknown type throws
 * NotSupportedException, abandoning the entire result. An absent product is not an error: it
 * produces a result whose product is null. No state is kept between calls.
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
    /// Has no fields; each Create call produces a separate object graph from the data passed in.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Create a new instance of <see cref="global::StrawberryShake.IOperationResultDataFactory"/>.
        /// </summary>
        public GetProductResultFactory()
        {
        }

        /// <summary>
        /// This property is the runtime type representation of
        /// the result data factory. 
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IGetProductResult);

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
        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Accepts only GetProductResultInfo. The snapshot parameter is not used, since the
            // product data is held inline in the info.
            if (dataInfo is GetProductResultInfo casted)
            {
                // The cast keeps nullability: when the query found no product, this result holds
                // null instead of throwing.
                return new GetProductResult(
                    (global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product?)MapIGetProduct_Product(casted.Product));
            }
            throw new System.ArgumentException("GetProductResultInfo expected.");
        }

        /// <summary>
        /// Null product data returns null. Non-null data must be typed "Product". Collections,
        /// Metafields, Media and Options are each required, while VideoSourceUrls may be absent.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product? MapIGetProduct_Product(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? data)
        {
            // This early return is what lets a product lookup that finds nothing complete
            // normally.
            if (data == null)
            {
                return null;
            }
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product? entity = null;
            // With data known non-null, this compares the type name exactly and case-sensitively.
            if (data?.__typename.Equals("Product", System.StringComparison.Ordinal) == true)
            {
                // Arguments are evaluated left to right, so a null Collections fails before
                // Metafields or Media are examined. One missing sub-tree rejects the whole
                // product.
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Product(
                    MapNonNullableIGetProduct_Product_Collections(data.Collections ?? throw new System.ArgumentNullException()),
                    MapNonNullableIGetProduct_Product_Metafields(data.Metafields ?? throw new System.ArgumentNullException()),
                    MapNonNullableIGetProduct_Product_Media(data.Media ?? throw new System.ArgumentNullException()),
                    MapNonNullableIGetProduct_Product_OptionsNonNullableArray(data.Options ?? throw new System.ArgumentNullException()),
                    MapIGetProduct_Product_VideoSourceUrls(data.VideoSourceUrls));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps the optional video-source metafield. If the metafield exists, only its Value is
        /// kept, and that Value must be non-null; a metafield with a null Value throws rather than
        /// yielding null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_VideoSourceUrls? MapIGetProduct_Product_VideoSourceUrls(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_VideoSourceUrls? entity = null;
            // Only an exact "Metafield" type name is accepted.
            if (data?.__typename.Equals("Metafield", System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_VideoSourceUrls_Metafield(
                    data.Value ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// The collections connection carries just its edges, which must be present.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections MapNonNullableIGetProduct_Product_Collections(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections? entity = null;
            if (data.__typename.Equals("CollectionConnection", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Collections_CollectionConnection(
                    MapNonNullableIGetProduct_Product_Collections_EdgesNonNullableArray(data.Edges ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps every collection edge in order. An empty edge list gives an empty result list, and
        /// a failing edge stops the loop with an exception.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections_Edges> MapNonNullableIGetProduct_Product_Collections_EdgesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            // A new list is returned, independent of the raw list.
            var buffer = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections_Edges>();
            foreach (var item in list)
            {
                buffer.Add(MapNonNullableIGetProduct_Product_Collections_Edges(item));
            }
            return buffer;
        }

        /// <summary>
        /// Each collection edge must be typed "CollectionEdge" and have a Node.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections_Edges MapNonNullableIGetProduct_Product_Collections_Edges(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionEdgeData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections_Edges? entity = null;
            if (data.__typename.Equals("CollectionEdge", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Collections_Edges_CollectionEdge(
                    MapNonNullableIGetProduct_Product_Collections_Edges_Node(data.Node ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Only the collection's Id is copied; a collection without an Id is rejected.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections_Edges_Node MapNonNullableIGetProduct_Product_Collections_Edges_Node(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections_Edges_Node? entity = null;
            if (data.__typename.Equals("Collection", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Collections_Edges_Node_Collection(
                    data.Id ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Product metafields are read through the connection's Nodes list directly, without edges,
        /// and that list must be present.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields MapNonNullableIGetProduct_Product_Metafields(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields? entity = null;
            if (data.__typename.Equals("MetafieldConnection", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Metafields_MetafieldConnection(
                    MapNonNullableIGetProduct_Product_Metafields_NodesNonNullableArray(data.Nodes ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// One output per metafield, in input order. Zero metafields give an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields_Nodes> MapNonNullableIGetProduct_Product_Metafields_NodesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var buffer = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields_Nodes>();
            foreach (var item in list)
            {
                buffer.Add(MapNonNullableIGetProduct_Product_Metafields_Nodes(item));
            }
            return buffer;
        }

        /// <summary>
        /// A product metafield keeps Id, Type, Key and Namespace but not Value. This differs from
        /// media metafields, which keep Value but not Type or Namespace.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields_Nodes MapNonNullableIGetProduct_Product_Metafields_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields_Nodes? entity = null;
            if (data.__typename.Equals("Metafield", System.StringComparison.Ordinal))
            {
                // All four strings are required. Evaluation stops at the first null in the order
                // Id, Type, Key, Namespace.
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Metafields_Nodes_Metafield(
                    data.Id ?? throw new System.ArgumentNullException(),
                    data.Type ?? throw new System.ArgumentNullException(),
                    data.Key ?? throw new System.ArgumentNullException(),
                    data.Namespace ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// The media connection must be typed "MediaConnection" and have Nodes.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media MapNonNullableIGetProduct_Product_Media(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media? entity = null;
            if (data.__typename.Equals("MediaConnection", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Media_MediaConnection(
                    MapNonNullableIGetProduct_Product_Media_NodesNonNullableArray(data.Nodes ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Keeps media order. For example, an image, a video and then a 3D model give three nodes
        /// in that same order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes> MapNonNullableIGetProduct_Product_Media_NodesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var buffer = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes>();
            foreach (var item in list)
            {
                buffer.Add(MapNonNullableIGetProduct_Product_Media_Nodes(item));
            }
            return buffer;
        }

        /// <summary>
        /// Dispatches on the runtime class of each media item. ExternalVideo, MediaImage, Model3d
        /// and Video are accepted, and each must have Id, Status and MediaContentType. Only
        /// MediaImage also carries nested metafields.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes MapNonNullableIGetProduct_Product_Media_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes entity;
            // The checks cover the four media classes; there is no GenericFile branch here, so any
            // other IMediaData reaches the NotSupportedException at the end.
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData t0)
            {
                // Status and MediaContentType are nullable in the data. Checking HasValue first
                // means the .Value reads below cannot throw InvalidOperationException.
                if (!t0.Status.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                if (!t0.MediaContentType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Media_Nodes_ExternalVideo(
                    t0.Id ?? throw new System.ArgumentNullException(),
                    t0.Status.Value,
                    t0.MediaContentType.Value);
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData t1)
            {
                // Same presence checks for images, done before the image's metafields are mapped.
                if (!t1.Status.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                if (!t1.MediaContentType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                // The image's metafields connection is mapped through the non-nullable path, the
                // same way as the product's own metafields.
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Media_Nodes_MediaImage(
                    t1.Id ?? throw new System.ArgumentNullException(),
                    t1.Status.Value,
                    t1.MediaContentType.Value,
                    MapNonNullableIGetProduct_Product_Media_Nodes_Metafields(t1.Metafields));
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData t2)
            {
                // The 3D-model branch applies the same Id, Status and content-type requirements
                // and has no extra fields.
                if (!t2.Status.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                if (!t2.MediaContentType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Media_Nodes_Model3d(
                    t2.Id ?? throw new System.ArgumentNullException(),
                    t2.Status.Value,
                    t2.MediaContentType.Value);
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData t3)
            {
                // The video branch mirrors the other non-image branches.
                if (!t3.Status.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                if (!t3.MediaContentType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Media_Nodes_Video(
                    t3.Id ?? throw new System.ArgumentNullException(),
                    t3.Status.Value,
                    t3.MediaContentType.Value);
            }
            else
            {
                // Reached for any media class without a branch above.
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Media metafields must be typed "MetafieldConnection" and have Nodes.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields MapNonNullableIGetProduct_Product_Media_Nodes_Metafields(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields? entity = null;
            if (data.__typename.Equals("MetafieldConnection", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Media_Nodes_Metafields_MetafieldConnection(
                    MapNonNullableIGetProduct_Product_Media_Nodes_Metafields_NodesNonNullableArray(data.Nodes ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Maps each media metafield in order; an empty list stays empty.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields_Nodes> MapNonNullableIGetProduct_Product_Media_Nodes_Metafields_NodesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var buffer = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields_Nodes>();
            foreach (var item in list)
            {
                buffer.Add(MapNonNullableIGetProduct_Product_Media_Nodes_Metafields_Nodes(item));
            }
            return buffer;
        }

        /// <summary>
        /// A media metafield keeps Id, Key and Value, and all three must be non-null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields_Nodes MapNonNullableIGetProduct_Product_Media_Nodes_Metafields_Nodes(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields_Nodes? entity = null;
            if (data.__typename.Equals("Metafield", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Media_Nodes_Metafields_Nodes_Metafield(
                    data.Id ?? throw new System.ArgumentNullException(),
                    data.Key ?? throw new System.ArgumentNullException(),
                    data.Value ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Options keep the order they arrive in. The returned list has one entry per input option.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options> MapNonNullableIGetProduct_Product_OptionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var buffer = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options>();
            foreach (var item in list)
            {
                buffer.Add(MapNonNullableIGetProduct_Product_Options(item));
            }
            return buffer;
        }

        /// <summary>
        /// An option needs Id, Name, Position and OptionValues. The first three are tested one by
        /// one before the option values are mapped.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options MapNonNullableIGetProduct_Product_Options(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options? entity = null;
            if (data.__typename.Equals("ProductOption", System.StringComparison.Ordinal))
            {
                // Id and Name are held in locals so the checked values are the ones passed to the
                // constructor.
                var t0 = data.Id;
                if (t0 is null)
                {
                    throw new System.ArgumentNullException();
                }
                var t1 = data.Name;
                if (t1 is null)
                {
                    throw new System.ArgumentNullException();
                }
                // Position is a nullable int. Once HasValue is confirmed, the (int) cast below
                // unwraps it.
                var t2 = data.Position;
                if (!t2.HasValue)
                {
                    throw new System.ArgumentNullException();
                }
                // OptionValues must be present. A null list throws here after Id, Name and
                // Position have already passed.
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Options_ProductOption(
                    t0, t1, (int)t2,
                    MapNonNullableIGetProduct_Product_Options_OptionValuesNonNullableArray(data.OptionValues ?? throw new System.ArgumentNullException()));
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Keeps the order of the option values; zero values give an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options_OptionValues> MapNonNullableIGetProduct_Product_Options_OptionValuesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionValueData> list)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            var buffer = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options_OptionValues>();
            foreach (var item in list)
            {
                buffer.Add(MapNonNullableIGetProduct_Product_Options_OptionValues(item));
            }
            return buffer;
        }

        /// <summary>
        /// Each option value must be typed "ProductOptionValue" and have both Id and Name.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options_OptionValues MapNonNullableIGetProduct_Product_Options_OptionValues(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionValueData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options_OptionValues? entity = null;
            if (data.__typename.Equals("ProductOptionValue", System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetProduct_Product_Options_OptionValues_ProductOptionValue(
                    data.Id ?? throw new System.ArgumentNullException(),
                    data.Name ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// The non-generic interface path. It forwards to the typed Create and returns the same
        /// result.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
