/*
 * Models the single translatable resource returned by a lookup of one resource: its id and its
 * list of translations. Each translation implements the Translations interface, as the Translation
 * class beside it does. It is an immutable value, equal to another only when both have the same
 * runtime type, an equal id and equal translation lists. Its hash combines the id's hash with
 * every translation's hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResources_TranslatableResource_TranslatableResource
        : IEquatable<GetTranslatableResources_TranslatableResource_TranslatableResource>
        , IGetTranslatableResources_TranslatableResource_TranslatableResource
        , IGetTranslatableResources_TranslatableResource
    {
        public GetTranslatableResources_TranslatableResource_TranslatableResource(
            string resourceId
            , global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource_Translations> translations
            )
        {
            ResourceId = resourceId;
            Translations = translations;
        }

        public string ResourceId { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource_Translations> Translations { get; }
        /// <summary>
        /// Null, a subclass or any other runtime type is unequal, and the same instance is equal at
        /// once.
        /// </summary>
        public virtual bool Equals(GetTranslatableResources_TranslatableResource_TranslatableResource? other)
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

            // ResourceId is compared first with ordinal string equality, and the list helper runs
            // only when the ids match. Both ResourceId and Translations are read without null
            // checks.
            return
                ResourceId.Equals(other.ResourceId) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource_Translations>(
                    Translations, other.Translations)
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

            return Equals((GetTranslatableResources_TranslatableResource_TranslatableResource)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Worked: an id hashing to r with two translations hashing to a and b gives 5 ^
                // 397r ^ 397a ^ 397b. Putting b before a gives the same value, since XOR ignores
                // order. All the products wrap on overflow.
                var hash = 5;
                hash ^= 397 * ResourceId.GetHashCode();

                foreach (var item in Translations)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
