/*
 * Holds two immutable models with value equality. CreateCollectionResult wraps one
 * ICreateCollection_CollectionCreate payload, and
 * CreateCollection_CollectionCreate_Collection_Seo_SEO carries an optional title and description.
 * In each class the object overload of Equals rejects null, accepts the same instance, rejects a
 * different runtime type, and then hands off to the typed Equals, which compares the fields.
 * GetHashCode folds the same fields into a seed, so equal instances hash equally. The empty
 * partial interfaces declare no members here; they only place the payload, collection and
 * user-error shapes under their broader interfaces.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// The payload is set once in the constructor and has no setter, so equality and hash stay
    /// fixed for the life of the instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateCollectionResult
        : IEquatable<CreateCollectionResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollectionResult
    {
        public CreateCollectionResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate collectionCreate
            )
        {
            // Nothing checks for null even though the parameter is non-nullable. A null would make
            // Equals and GetHashCode throw NullReferenceException, because both dereference
            // CollectionCreate directly.
            CollectionCreate = collectionCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate CollectionCreate { get; }
        public virtual bool Equals(CreateCollectionResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type match is required, so an instance of a subclass never equals a
            // base instance holding the same payload. This keeps the comparison symmetric in both
            // directions.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality goes to the payload's own Equals, so it is value-based only as far as the
            // concrete payload type makes it so.
            return
                CollectionCreate.Equals(other.CollectionCreate)
                ;
        }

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

            // The cast cannot fail, because the GetType check above has already matched the types.
            return Equals((CreateCollectionResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // unchecked lets 397 * hash wrap instead of throwing in a checked build. For a field
            // hash of 10,000,000 the product 3,970,000,000 exceeds int.MaxValue and wraps to
            // -324,967,296.
            unchecked
            {
                var hash = 5;

                hash ^= 397 * CollectionCreate.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollection_CollectionCreate_CollectionCreatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollection_CollectionCreate_Collection_Collection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate_Collection
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateCollection_CollectionCreate_UserErrors_UserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate_UserErrors
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateCollection_CollectionCreate_Collection_Seo_SEO
        : IEquatable<CreateCollection_CollectionCreate_Collection_Seo_SEO>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateCollection_CollectionCreate_Collection_Seo
    {
        public CreateCollection_CollectionCreate_Collection_Seo_SEO(
            string? title
            , string? description
            )
        {
            Title = title;
            Description = description;
        }

        public string? Title { get; }
        public string? Description { get; }
        public virtual bool Equals(CreateCollection_CollectionCreate_Collection_Seo_SEO? other)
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

            // Two nulls count as equal. A null paired with a non-null fails, because the second
            // branch needs the left value to be non-null and string.Equals(null) returns false.
            // The comparison is ordinal and case-sensitive, so "Sale" and "sale" differ.
            return
                ((Title is null && other.Title is null) || Title != null && Title.Equals(other.Title)) &&
                ((Description is null && other.Description is null) || Description != null && Description.Equals(other.Description))
                ;
        }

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

            return Equals((CreateCollection_CollectionCreate_Collection_Seo_SEO)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // A null Title or Description adds nothing, so an instance with both null hashes
                // to 5. XOR ignores order, so swapping the two strings gives the same hash, and
                // Equals still tells those instances apart.
                var hash = 5;

                if (Title != null)
                {
                    hash ^= 397 * Title.GetHashCode();
                }

                if (Description != null)
                {
                    hash ^= 397 * Description.GetHashCode();
                }

                return hash;
            }
        }
    }
}
