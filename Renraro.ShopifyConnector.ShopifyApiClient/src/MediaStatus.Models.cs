/*
 * Holds immutable result models for the media-status query: a top-level result wrapping an
 * optional product, a taxonomy category with an id and full name, and a media edge wrapping one
 * node, plus marker interfaces that set the concrete node, media-connection and error shapes
 * apart. Every class compares by value: the runtime types must match exactly and each member must
 * compare equal. Every hash starts at 5, and each member's hash times 397 is XORed in, inside
 * `unchecked` so the multiplication wraps on overflow instead of throwing. Values are fixed at
 * construction, so equality and hashes stay stable once objects are placed in sets or
 * dictionaries.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaStatus_1Result
        : global::System.IEquatable<MediaStatus_1Result>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatusResult
    {
        public MediaStatus_1Result(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product? product
            )
        {
            // Stored as given; null is allowed, and both equality and hashing handle it
            // explicitly.
            Product = product;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product? Product { get; }

        public virtual bool Equals(MediaStatus_1Result? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match is required, so an instance of a derived class never equals a
            // base instance, even if the members match.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Two results with null products are equal; otherwise the check delegates to the
            // product's own `Equals`, whichever concrete product type it is.
            return
                ((Product is null && other.Product is null) || Product != null && Product.Equals(other.Product))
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

            return Equals((MediaStatus_1Result)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // With a null product, no member is mixed in and the hash stays 5.
                var hash = 5;

                if (Product != null)
                {
                    // `unchecked` lets 397 times a large product hash wrap around instead of
                    // throwing `OverflowException`.
                    hash ^= 397 * Product.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Product
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaStatus_Product_Category_TaxonomyCategory
        : global::System.IEquatable<MediaStatus_Product_Category_TaxonomyCategory>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Category
    {
        public MediaStatus_Product_Category_TaxonomyCategory(
            string id
            , string fullName
            )
        {
            // Neither string is checked for null here; equality and hashing call methods on both.
            Id = id;
            FullName = fullName;
        }

        public string Id { get; }
        public string FullName { get; }

        public virtual bool Equals(MediaStatus_Product_Category_TaxonomyCategory? other)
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

            // `string.Equals` is ordinal and case-sensitive, so ids differing only in letter case
            // are unequal.
            return
                Id.Equals(other.Id) &&
                FullName.Equals(other.FullName)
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

            return Equals((MediaStatus_Product_Category_TaxonomyCategory)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // XOR is order-independent: Id "a" with FullName "b" hashes the same as Id "b"
                // with FullName "a", although `Equals` returns false for them.
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * FullName.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Media_MediaConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MediaStatus_Product_Media_Edges_MediaEdge
        : global::System.IEquatable<MediaStatus_Product_Media_Edges_MediaEdge>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges
    {
        public MediaStatus_Product_Media_Edges_MediaEdge(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node node
            )
        {
            // The node is stored as given, with no null check.
            Node = node;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node Node { get; }

        public virtual bool Equals(MediaStatus_Product_Media_Edges_MediaEdge? other)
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

            // Equality depends entirely on the node's `Equals`, so two edges are equal exactly
            // when their nodes are.
            return
                Node.Equals(other.Node)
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

            return Equals((MediaStatus_Product_Media_Edges_MediaEdge)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // With a single member, the hash is 5 XOR 397 times the node's hash.
                hash ^= 397 * Node.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Media_Edges_Node_ExternalVideo
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Media_Edges_Node_MediaImage
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Media_Edges_Node_Model3d
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Media_Edges_Node_Video
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IMediaStatus_Product_Media_Edges_Node_MediaErrors_MediaError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IMediaStatus_Product_Media_Edges_Node_MediaErrors
    {
    }
}
