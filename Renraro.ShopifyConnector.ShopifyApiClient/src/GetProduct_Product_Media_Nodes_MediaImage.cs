/*
 * Represents an image media node. Like the other media kinds it has an identifier, status and
 * content type, and it also holds the image's own metafields connection. It implements
 * IGetProduct_Product_Media_Nodes, so it can appear in the media connection's node list. Equality
 * and hashing cover all four fields, so two images with the same Id but different metafields are
 * unequal.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Media_Nodes_MediaImage
        : global::System.IEquatable<GetProduct_Product_Media_Nodes_MediaImage>
        , IGetProduct_Product_Media_Nodes_MediaImage
        , IGetProduct_Product_Media_Nodes
    {
        /// <summary>
        /// Metafields is typed by IGetProduct_Product_Media_Nodes_Metafields, which
        /// GetProduct_Product_Media_Nodes_Metafields_MetafieldConnection implements, so comparing
        /// or hashing an image walks down into that connection's node list.
        /// </summary>
        public GetProduct_Product_Media_Nodes_MediaImage(
            global::System.String id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus status,
            global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType mediaContentType,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields metafields)
        {
            Id = id;
            Status = status;
            MediaContentType = mediaContentType;
            Metafields = metafields;
        }
        
        public global::System.String Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus Status { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType MediaContentType { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields Metafields { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_Media_Nodes_MediaImage? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Metafields is compared last, so the nested list comparison only runs once the three
            // plain fields already match.
            return Id.Equals(other.Id) &&
                Status.Equals(other.Status) &&
                MediaContentType.Equals(other.MediaContentType) &&
                Metafields.Equals(other.Metafields);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast is sound because the exact-type check above has passed.
            return Equals((GetProduct_Product_Media_Nodes_MediaImage)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // The fourth XOR step mixes in the metafields. Unlike the other media kinds, an
                // image's hash therefore generally differs from a video's with the same Id, status
                // and content type.
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Status.GetHashCode();
                hashCode ^= 397 * MediaContentType.GetHashCode();
                hashCode ^= 397 * Metafields.GetHashCode();

                return hashCode;
            }
        }
    }
}
