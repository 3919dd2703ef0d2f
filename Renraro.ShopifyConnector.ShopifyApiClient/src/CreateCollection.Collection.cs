/*
 * Holds one collection returned by the collection-create mutation as an immutable value. The
 * constructor sets all six properties once. Equality and hashing are built from those same six
 * values, so two results carrying the same data compare equal and hash alike. The one class serves
 * both collection interfaces it lists, so code holding either interface gets this value behaviour.
 */
using System;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// CollectionCreate
    /// 
    /// Creates a new collection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateCollection_CollectionCreate_Collection_Collection
        : IEquatable<CreateCollection_CollectionCreate_Collection_Collection>, ICreateCollection_CollectionCreate_Collection_Collection,ICreateCollection_CollectionCreate_Collection
    {
        /// <summary>
        /// Stores the arguments as given, with no null checks. Equals and GetHashCode later call
        /// methods on Id, DescriptionHtml, Handle, Title and Seo, so none of those may be null.
        /// </summary>
        public CreateCollection_CollectionCreate_Collection_Collection(
            string id,
            string descriptionHtml,
            string handle,
            string title,
            ICreateCollection_CollectionCreate_Collection_Seo seo,
            DateTimeOffset updatedAt)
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
        public string Id { get; }

        /// <summary>
        /// The description of the collection, including any HTML tags and formatting.
        /// </summary>
        public string DescriptionHtml { get; }

        /// <summary>
        /// Human-friendly unique string for the collection automatically generated from its title. Limit of 255 characters.
        /// </summary>
        public string Handle { get; }

        /// <summary>
        /// The collection's title. Limit of 255 characters.
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Compared through the Seo object's own Equals, so equality here goes only as deep as that
        /// implementation does.
        /// </summary>
        public ICreateCollection_CollectionCreate_Collection_Seo Seo { get; }

        /// <summary>
        /// The date and time ([ISO 8601 format](http://en.wikipedia.org/wiki/ISO_8601)) when the collection was last modified.
        /// </summary>
        public DateTimeOffset UpdatedAt { get; }

        /// <summary>
        /// Checks run from cheapest to most specific: null, then same reference, then exact runtime
        /// type. Because of the type check, an instance of a derived class never equals an instance
        /// of this class, even with identical values.
        /// </summary>
        public virtual bool Equals(CreateCollection_CollectionCreate_Collection_Collection? other)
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

            // UpdatedAt is compared as a DateTimeOffset, which compares instants, so the same
            // moment written with different offsets counts as equal.
            return Id.Equals(other.Id) &&
                DescriptionHtml.Equals(other.DescriptionHtml) &&
                Handle.Equals(other.Handle) &&
                Title.Equals(other.Title) &&
                Seo.Equals(other.Seo) &&
                UpdatedAt.Equals(other.UpdatedAt);
        }

        /// <summary>
        /// Sends any object through the typed Equals after the same null, reference and exact-type
        /// checks, so the cast below cannot fail.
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

            return Equals((CreateCollection_CollectionCreate_Collection_Collection)obj);
        }

        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times each property's hash; a single property hashing to
            // 1 gives 5 ^ 397 = 392. The products can overflow int, which wraps silently in an
            // unchecked context.
            var hashCode = 5;
            hashCode ^= 397*Id.GetHashCode();
            hashCode ^= 397*DescriptionHtml.GetHashCode();
            hashCode ^= 397*Handle.GetHashCode();
            hashCode ^= 397*Title.GetHashCode();
            hashCode ^= 397*Seo.GetHashCode();
            hashCode ^= 397*UpdatedAt.GetHashCode();
            return hashCode;
        }
    }
}
