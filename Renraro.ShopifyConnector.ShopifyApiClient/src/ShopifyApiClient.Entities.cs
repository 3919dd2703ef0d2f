/*
 * Represents a product returned by the product query. It ties together the collections, metafields
 * and media connections, the list of options, and an optional video source URL object, all fixed
 * at construction. Equality compares every one of these through their own Equals, or through the
 * library's SequenceEqual helper for the options list, so comparing two products walks the whole
 * nested tree: media nodes, image metafields, option values. The hash is built the same way, with
 * the optional part skipped when absent.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Product
        : global::System.IEquatable<GetProduct_Product_Product>
        , IGetProduct_Product_Product
        , IGetProduct_Product
    {
        /// <summary>
        /// VideoSourceUrls is the only nullable parameter; the other four are typed non-nullable
        /// and used without null checks in Equals and GetHashCode.
        /// </summary>
        public GetProduct_Product_Product(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections collections,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields metafields,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media media,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options> options,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_VideoSourceUrls? videoSourceUrls)
        {
            Collections = collections;
            Metafields = metafields;
            Media = media;
            Options = options;
            VideoSourceUrls = videoSourceUrls;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections Collections { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields Metafields { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media Media { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options> Options { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_VideoSourceUrls? VideoSourceUrls { get; }

        /// <summary>
        /// The null, reference and exact-type checks below match those of every other type in this
        /// tree.
        /// </summary>
        public virtual global::System.Boolean Equals(GetProduct_Product_Product? other)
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

            // For VideoSourceUrls, both null counts as equal; if this one is null and the other is
            // not, the result is false; otherwise the comparison goes to this object's Equals.
            return Collections.Equals(other.Collections) &&
                Metafields.Equals(other.Metafields) &&
                Media.Equals(other.Media) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Options, other.Options) &&
                ((VideoSourceUrls is null && other.VideoSourceUrls is null) || VideoSourceUrls != null && VideoSourceUrls.Equals(other.VideoSourceUrls));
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

            return Equals((GetProduct_Product_Product)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Starts at 5 and XORs in 397 times each part's hash; the connections contribute
                // through their own hash methods.
                int hashCode = 5;

                hashCode ^= 397 * Collections.GetHashCode();
                hashCode ^= 397 * Metafields.GetHashCode();
                hashCode ^= 397 * Media.GetHashCode();

                // Each option's hash is folded in separately, so option order does not change the
                // result.
                foreach (var item in Options)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                // A null VideoSourceUrls adds nothing. Two products that differ only in having or
                // lacking it can hash alike, but Equals still separates them.
                if (VideoSourceUrls != null)
                {
                    hashCode ^= 397 * VideoSourceUrls.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
