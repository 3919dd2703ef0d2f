/*
 * Represents a product in a media-status query: a title, a description, an optional Uri, an
 * optional category and its media. The media is held as a
 * MediaStatus_Product_Media_MediaConnection through the media interface. The product is immutable
 * and compares by value. Equals walks the fields in order and asks the media object for its own
 * equality, so comparing two products also compares their media edge lists. GetHashCode builds on
 * each field's hash in the same way.
 */
using System;
using System.ComponentModel;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaStatus_Product_Product
        : IEquatable<MediaStatus_Product_Product>
        , IMediaStatus_Product_Product
        , IMediaStatus_Product
    {
        public MediaStatus_Product_Product(
            string title
            , string description
            , global::System.Uri? onlineStoreUrl
            , global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Category? category
            , global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media media
            )
        {
            Title = title;
            Description = description;
            OnlineStoreUrl = onlineStoreUrl;
            Category = category;
            Media = media;
        }

        public string Title { get; }
        public string Description { get; }
        public global::System.Uri? OnlineStoreUrl { get; }
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Category? Category { get; }
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media Media { get; }
        /// <summary>
        /// Null and other runtime types are unequal, the same reference is equal, and only after
        /// these checks are the five fields compared.
        /// </summary>
        public virtual bool Equals(MediaStatus_Product_Product? other)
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

            // Title and Description use ordinal string comparison and must be non-null, as must
            // Media. OnlineStoreUrl and Category each match when both are null, or when the left
            // one's Equals accepts the right one, so a null on one side only makes the products
            // unequal.
            return
                Title.Equals(other.Title) &&
                Description.Equals(other.Description) &&
                (OnlineStoreUrl == null && other.OnlineStoreUrl == null || OnlineStoreUrl != null && OnlineStoreUrl.Equals(other.OnlineStoreUrl)) &&
                (Category == null && other.Category == null || Category != null && Category.Equals(other.Category)) &&
                Media.Equals(other.Media)
                ;
        }

        /// <summary>
        /// The type check before the cast keeps it from throwing, and matching objects go to the
        /// typed overload.
        /// </summary>
        public override bool Equals(object? obj)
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

            return Equals((MediaStatus_Product_Product)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Worked: a null OnlineStoreUrl and a null Category are skipped, so such a product
                // hashes from Title, Description and Media alone, as 5 ^ 397t ^ 397d ^ 397m for
                // their hashes t, d and m. All the products wrap in unchecked arithmetic.
                var hash = 5;
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Description.GetHashCode();
                if (OnlineStoreUrl != null)
                {
                    hash ^= 397 * OnlineStoreUrl.GetHashCode();
                }
                if (Category != null)
                {
                    hash ^= 397 * Category.GetHashCode();
                }
                hash ^= 397 * Media.GetHashCode();

                return hash;
            }
        }
    }
}
