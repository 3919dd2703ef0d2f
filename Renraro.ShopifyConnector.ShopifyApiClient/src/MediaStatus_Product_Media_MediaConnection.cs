/*
 * Holds the media of a product as a list of edges, in an immutable object that
 * MediaStatus_Product_Product keeps through the IMediaStatus_Product_Media interface. Equality
 * requires the same runtime type and edge lists that StrawberryShake's sequence helper calls
 * equal. The hash is built from each edge's hash alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaStatus_Product_Media_MediaConnection
        : IEquatable<MediaStatus_Product_Media_MediaConnection>
        , IMediaStatus_Product_Media_MediaConnection
        , IMediaStatus_Product_Media
    {
        public MediaStatus_Product_Media_MediaConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges> edges
            )
        {
            Edges = edges;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges> Edges { get; }
        /// <summary>
        /// Null and other runtime types are unequal, and the same reference is equal without
        /// reading Edges.
        /// </summary>
        public virtual bool Equals(MediaStatus_Product_Media_MediaConnection? other)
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
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges>(
                    Edges, other.Edges)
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

            return Equals((MediaStatus_Product_Media_MediaConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Worked: no edges gives 5, and one edge with hash e gives 5 ^ (397 * e), in
                // unchecked arithmetic so a large e wraps instead of throwing. The order of the
                // edges does not change the result.
                var hash = 5;

                foreach (var item in Edges)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
