/*
 * Immutable top-level result wrapping one TranslatableResourcesByIds connection object. Its Equals
 * checks null, reference identity and the exact runtime type before deferring to the connection's
 * own Equals, and GetHashCode mixes in the connection's hash. The partial interfaces declared
 * after it tie the concrete connection, node, translation and page-info shapes to the broader
 * interfaces the result and its callers work against.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesByIdsResult
        : global::System.IEquatable<GetTranslatableResourcesByIdsResult>
        , IGetTranslatableResourcesByIdsResult
    {
        /// <summary>
        /// There is no null check here. Equals and GetHashCode call into TranslatableResourcesByIds
        /// directly, so a null argument makes them throw.
        /// </summary>
        public GetTranslatableResourcesByIdsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds translatableResourcesByIds)
        {
            TranslatableResourcesByIds = translatableResourcesByIds;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds TranslatableResourcesByIds { get; }

        /// <summary>
        /// The exact-type test means an instance of a derived class never equals this one, which
        /// keeps Equals symmetric in both directions.
        /// </summary>
        public virtual global::System.Boolean Equals(GetTranslatableResourcesByIdsResult? other)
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

            return TranslatableResourcesByIds.Equals(other.TranslatableResourcesByIds);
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

            // The cast cannot fail, because the type test above has already matched obj's runtime
            // type to this one.
            return Equals((GetTranslatableResourcesByIdsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Example: a connection hashing to 1 gives 5 XOR 397 = 392, and a connection
                // hashing to 0 leaves the hash at 5.
                hashCode ^= 397 * TranslatableResourcesByIds.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIds_TranslatableResourcesByIds_TranslatableResourceConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_TranslatableResource
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations_Translation
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo_PageInfo
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo
    {
    }
}
