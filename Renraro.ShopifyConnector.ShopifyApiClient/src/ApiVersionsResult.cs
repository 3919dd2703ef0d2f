/*
 * Holds the list of API versions returned by one query as an immutable object that compares by
 * value. The constructor stores the list as given. Equals compares that list with another result's
 * list through StrawberryShake's sequence comparison helper, and GetHashCode folds each item's
 * hash into one number. The list's items can be ApiVersions_PublicApiVersions_ApiVersion objects,
 * because that type implements the item interface, so their own equality and hashing decide this
 * type's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ApiVersionsResult
        : IEquatable<ApiVersionsResult>
        , IApiVersionsResult
    {
        public ApiVersionsResult(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions> publicApiVersions
            )
        {
            PublicApiVersions = publicApiVersions;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions> PublicApiVersions { get; }
        /// <summary>
        /// Returns false for null or for a different runtime type, including a subclass, and true
        /// at once for the same reference; only after these checks are the two lists compared.
        /// </summary>
        public virtual bool Equals(ApiVersionsResult? other)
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

            return
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions>(
                    PublicApiVersions, other.PublicApiVersions)
                ;
        }

        /// <summary>
        /// Accepts any object. The exact type check means the cast below cannot fail, and the work
        /// then passes to the typed overload, which repeats the same checks.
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

            return Equals((ApiVersionsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // An empty list returns the start value, 5. Each item is XORed in as 397 times its
                // hash, in unchecked arithmetic so an overflowing product wraps instead of
                // throwing. XOR ignores order, so the same items in any order give one hash.
                var hash = 5;

                foreach (var item in PublicApiVersions)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
