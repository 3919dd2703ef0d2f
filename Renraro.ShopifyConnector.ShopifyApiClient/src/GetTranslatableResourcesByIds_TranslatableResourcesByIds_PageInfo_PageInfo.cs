/*
 * Holds the paging state of a translatable-resources-by-ids query: whether more pages follow, and
 * the cursor at the end of this page, which may be null. It is immutable and compares by value.
 * The connection type in this query holds it through its PageInfo interface and builds its own
 * equality and hash on top of this one.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo_PageInfo
        : IEquatable<GetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo_PageInfo>
        , IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo_PageInfo
        , IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo
    {
        public GetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo_PageInfo(
            bool hasNextPage
            , string? endCursor
            )
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public bool HasNextPage { get; }
        public string? EndCursor { get; }
        public virtual bool Equals(GetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo_PageInfo? other)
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

            // object.Equals boxes both bools and compares their values. The cursor test treats two
            // nulls as equal, and a null against a string as unequal.
            return
                object.Equals(HasNextPage, other.HasNextPage) &&
                (EndCursor == null && other.EndCursor == null || EndCursor != null && EndCursor.Equals(other.EndCursor))
                ;
        }

        /// <summary>
        /// Accepts any object. It returns false for null or for another runtime type, and hands
        /// matching objects to the typed overload.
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

            return Equals((GetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo_PageInfo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Worked: HasNextPage false with a null cursor gives 5, and true with a null
                // cursor gives 5 ^ 397 = 392. A non-null cursor then XORs in 397 times its string
                // hash, in unchecked arithmetic so the product wraps on overflow.
                var hash = 5;
                hash ^= 397 * HasNextPage.GetHashCode();
                if (EndCursor != null)
                {
                    hash ^= 397 * EndCursor.GetHashCode();
                }

                return hash;
            }
        }

    }
}
