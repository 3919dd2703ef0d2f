/*
 * Carries the fields of an updated collection returned by a collection-update mutation: id, HTML
 * description, handle, title, SEO data and last-modified time. All six are set once in the
 * constructor and exposed read-only. Equality requires the same runtime type and equal values in
 * every field. GetHashCode mixes the same six fields, so any two equal instances get the same
 * hash.
 */
using System;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateCollection_CollectionUpdate_Collection_Collection
        : System.IEquatable<UpdateCollection_CollectionUpdate_Collection_Collection>
        , IUpdateCollection_CollectionUpdate_Collection_Collection
        , IUpdateCollection_CollectionUpdate_Collection
    {
        /// <summary>
        /// No argument is checked. All six are typed non-null, and Equals and GetHashCode
        /// dereference the strings and seo directly, so passing null would surface later there as a
        /// NullReferenceException.
        /// </summary>
        public UpdateCollection_CollectionUpdate_Collection_Collection(System.String id, System.String descriptionHtml, System.String handle, System.String title, global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection_Seo seo, System.DateTimeOffset updatedAt)
        {
            Id = id;
            DescriptionHtml = descriptionHtml;
            Handle = handle;
            Title = title;
            Seo = seo;
            UpdatedAt = updatedAt;
        }

        /// <summary>
        /// A globally-unique ID.
        /// </summary>
        public System.String Id { get; }

        public System.String DescriptionHtml { get; }

        /// <summary>
        /// A unique, human-friendly string for the collection. Automatically generated from the collection's title.
        /// </summary>
        public System.String Handle { get; }

        /// <summary>
        /// The collection's name. Limit of 255 characters.
        /// </summary>
        public System.String Title { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection_Seo Seo { get; }

        /// <summary>
        /// The date and time when the collection was last modified.
        /// </summary>
        public System.DateTimeOffset UpdatedAt { get; }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_Collection_Collection? other)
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

            // The fields are checked in this order, and the check stops at the first mismatch.
            // Strings compare ordinally, and Seo equality is whatever its implementation defines.
            // DateTimeOffset.Equals compares instants, so 12:00 +00:00 equals 14:00 +02:00.
            return
                Id.Equals(other.Id) &&
                DescriptionHtml.Equals(other.DescriptionHtml) &&
                Handle.Equals(other.Handle) &&
                Title.Equals(other.Title) &&
                Seo.Equals(other.Seo) &&
                UpdatedAt.Equals(other.UpdatedAt);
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

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_Collection_Collection)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Each field XORs in 397 times its hash, all with the same weight, so the result
                // ignores which field holds a value. Swapping Handle and Title gives the same
                // hash, and if Handle equals Title their terms cancel. DateTimeOffset hashes by
                // instant, which matches its Equals.
                var hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * DescriptionHtml.GetHashCode();
                hash ^= 397 * Handle.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Seo.GetHashCode();
                hash ^= 397 * UpdatedAt.GetHashCode();
                return hash;
            }
        }
    }
}
