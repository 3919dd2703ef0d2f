/*
 * Immutable result object for a query whose single field, TranslatableResource, may be absent.
 * GetTranslatableResourcesResult stores the nullable value given to its constructor and compares
 * or hashes it only when it is present. As a result, two results that both lack the resource are
 * equal and both hash to 5. The partial interfaces that follow bind the concrete resource and
 * translation shapes to the broader interfaces the result exposes.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesResult
        : global::System.IEquatable<GetTranslatableResourcesResult>
        , IGetTranslatableResourcesResult
    {
        /// <summary>
        /// Null is accepted and stored as is; Equals and GetHashCode both handle it.
        /// </summary>
        public GetTranslatableResourcesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource? translatableResource)
        {
            TranslatableResource = translatableResource;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource? TranslatableResource { get; }

        public virtual global::System.Boolean Equals(GetTranslatableResourcesResult? other)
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

            // There are three cases. Both null gives true. This null while other is set gives
            // false, because the right side of || needs this value to be non-null. If this value
            // is set, the result comes from its Equals, which receives other's value even when
            // that is null.
            return ((TranslatableResource is null && other.TranslatableResource is null) || TranslatableResource != null && TranslatableResource.Equals(other.TranslatableResource));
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

            return Equals((GetTranslatableResourcesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Skipping a null resource leaves the seed 5 untouched, so every result without a
                // resource shares the hash 5.
                if (TranslatableResource != null)
                {
                    hashCode ^= 397 * TranslatableResource.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResources_TranslatableResource_TranslatableResource
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResources_TranslatableResource_Translations_Translation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource_Translations
    {
    }
}
