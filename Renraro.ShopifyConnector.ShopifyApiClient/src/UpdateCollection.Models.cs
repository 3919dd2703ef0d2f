/*
 * Models a collection update result as immutable objects with value equality: an outer result
 * wrapping an optional update payload, and an SEO record holding an optional title and
 * description. Each class follows one pattern. Equals(object) rejects null, accepts the same
 * reference, rejects a different runtime type and then calls the typed Equals. That method
 * compares each property, with null equal only to null. GetHashCode folds each non-null property
 * into a seed of 5, so objects that compare equal return equal hashes.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollectionResult
        : global::System.IEquatable<UpdateCollectionResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult
    {
        public UpdateCollectionResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate? collectionUpdate
            )
        {
            CollectionUpdate = collectionUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate? CollectionUpdate { get; }

        public virtual bool Equals(UpdateCollectionResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing GetType() rather than using a type test means an instance of a derived
            // class is never equal to this one, so equality stays symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                ((CollectionUpdate is null && other.CollectionUpdate is null) || CollectionUpdate != null && CollectionUpdate.Equals(other.CollectionUpdate))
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

            // The cast always succeeds because the checks above have already shown that obj is
            // non-null and of exactly this type.
            return Equals((UpdateCollectionResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Seed 5 is the whole hash when CollectionUpdate is null, so every result with no
                // payload has the hash 5.
                var hash = 5;

                if (CollectionUpdate != null)
                {
                    hash ^= 397 * CollectionUpdate.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollection_CollectionUpdate_CollectionUpdatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollection_CollectionUpdate_Collection_Collection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection
    {
    }

    /// <summary>
    /// Immutable pair of optional strings, set only by the constructor, so its equality and hash
    /// stay fixed for the object's lifetime.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollection_CollectionUpdate_Collection_Seo_SEO
        : global::System.IEquatable<UpdateCollection_CollectionUpdate_Collection_Seo_SEO>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection_Seo
    {
        public UpdateCollection_CollectionUpdate_Collection_Seo_SEO(
            string? title
            , string? description
            )
        {
            Title = title;
            Description = description;
        }

        public string? Title { get; }
        public string? Description { get; }

        /// <summary>
        /// This overload can be called directly through IEquatable with a typed argument, so it
        /// repeats the null, reference and type checks itself.
        /// </summary>
        public virtual bool Equals(UpdateCollection_CollectionUpdate_Collection_Seo_SEO? other)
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

            // String.Equals here is an ordinal, case-sensitive comparison, so titles that differ
            // only in letter case are unequal; both properties must match for the result to be
            // true.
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

            return Equals((UpdateCollection_CollectionUpdate_Collection_Seo_SEO)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Each non-null string is multiplied by 397 and XORed in: with hash codes 1 for
                // Title and 2 for Description the result is 5 ^ 397 ^ 794 = 658.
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

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateCollection_CollectionUpdate_UserErrors_UserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_UserErrors
    {
    }
}
