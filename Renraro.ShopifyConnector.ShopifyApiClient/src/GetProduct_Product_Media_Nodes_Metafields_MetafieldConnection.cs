/*
 * Holds the list of metafield nodes attached to one media image; it is the value MediaImage
 * exposes as Metafields. The list is set once in the constructor and exposed read-only. Equality
 * compares the node lists through the library's SequenceEqual helper, and the hash XORs in every
 * node's hash.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Media_Nodes_Metafields_MetafieldConnection
        : global::System.IEquatable<GetProduct_Product_Media_Nodes_Metafields_MetafieldConnection>
        , IGetProduct_Product_Media_Nodes_Metafields_MetafieldConnection
        , IGetProduct_Product_Media_Nodes_Metafields
    {
        public GetProduct_Product_Media_Nodes_Metafields_MetafieldConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields_Nodes> nodes)
        {
            // Keeps the list reference as given. If the caller later changes the list behind it,
            // this object's equality and hash change with it.
            Nodes = nodes;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields_Nodes> Nodes { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_Media_Nodes_Metafields_MetafieldConnection? other)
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

            // Only reached after the null, reference and exact-type checks, so both sides are
            // exactly this class.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Nodes, other.Nodes);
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

            return Equals((GetProduct_Product_Media_Nodes_Metafields_MetafieldConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Starts at 5, and each node XORs in 397 times its hash. For a single node hashing
                // to 2, the result is 5 XOR 794 = 799. An empty list leaves the value at 5.
                int hashCode = 5;

                foreach (var item in Nodes)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
