/*
 * Models the typed result tree of the product-variants query as classes with get-only properties
 * and value equality. GetProductVariantsResult holds an optional product. The product holds a
 * variants connection with one page of variant nodes plus page info. Each variant carries an id
 * and a connection of metafield nodes, and each metafield carries four strings. Parents refer to
 * children only through the I-prefixed interfaces, so a tree is built from the leaves up and
 * passed in through constructors. Every class uses one equality pattern: null and reference
 * guards, an exact runtime-type match, member-by-member comparison, and a matching XOR-based hash.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root of the tree. Product is the only member and is nullable, so Equals and GetHashCode both
    /// treat a missing product as a normal value instead of dereferencing it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductVariantsResult
        : global::System.IEquatable<GetProductVariantsResult>
        , IGetProductVariantsResult
    {
        /// <summary>
        /// Stores the reference as given, with no validation; a null product is accepted.
        /// </summary>
        public GetProductVariantsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product? product)
        {
            Product = product;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product? Product { get; }

        public virtual global::System.Boolean Equals(GetProductVariantsResult? other)
        {
            // A null argument is never equal, even though a null Product inside this object is
            // allowed.
            if (other is null)
            {
                return false;
            }

            // The same instance short-circuits to true before any member is compared.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires an exact type match, so an instance of a derived class never equals a base
            // instance. This keeps the result the same whichever side Equals is called on.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Two null products are equal. A null here against a non-null other gives false
            // without calling anything. Otherwise this Product's own Equals decides.
            return ((Product is null && other.Product is null) || Product != null && Product.Equals(other.Product));
        }

        /// <summary>
        /// The object-typed overload, used by collections and untyped callers. After the same
        /// guards it casts and forwards to the typed Equals, so both overloads always agree.
        /// </summary>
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

            // This type check is what keeps the cast below from ever throwing.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetProductVariantsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 * hash wrap around on overflow instead of throwing, even when the
            // project builds with overflow checking on.
            unchecked
            {
                // Seed 5 is the whole result when Product is null. With a Product that hashes to
                // 1, the result is 5 ^ 397 = 392.
                int hashCode = 5;

                // Skipping a null Product keeps the hash consistent with Equals, which treats two
                // null products as equal.
                if (Product != null)
                {
                    hashCode ^= 397 * Product.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Product level of the tree. Variants is non-nullable and is dereferenced in both Equals and
    /// GetHashCode without a check, so callers must always supply it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductVariants_Product_Product
        : global::System.IEquatable<GetProductVariants_Product_Product>
        , IGetProductVariants_Product
    {
        public GetProductVariants_Product_Product(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants variants)
        {
            Variants = variants;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants Variants { get; }

        public virtual global::System.Boolean Equals(GetProductVariants_Product_Product? other)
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

            // Equality rests wholly on the variants connection: two products are equal exactly
            // when their variant pages are equal.
            return Variants.Equals(other.Variants);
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

            return Equals((GetProductVariants_Product_Product)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Same combining step as the root, but unconditional because Variants is treated
                // as never null.
                hashCode ^= 397 * Variants.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// One page of variants: the node list for this page and the page info holding the cursor data.
    /// Both members are required.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductVariants_Product_Variants_ProductVariantConnection
        : global::System.IEquatable<GetProductVariants_Product_Variants_ProductVariantConnection>
        , IGetProductVariants_Product_Variants
    {
        /// <summary>
        /// Keeps the given list reference; the list is exposed read-only but is not copied here.
        /// </summary>
        public GetProductVariants_Product_Variants_ProductVariantConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes> nodes,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_PageInfo pageInfo)
        {
            Nodes = nodes;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes> Nodes { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_PageInfo PageInfo { get; }

        public virtual global::System.Boolean Equals(GetProductVariants_Product_Variants_ProductVariantConnection? other)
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

            // The node lists are compared through the library's ComparisonHelper.SequenceEqual.
            // PageInfo is compared only when the lists match, because && stops at the first false.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Nodes, other.Nodes) &&
                PageInfo.Equals(other.PageInfo);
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

            return Equals((GetProductVariants_Product_Variants_ProductVariantConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Each node XORs in 397 times its hash, and an empty list adds nothing. XOR
                // ignores order, so reordering the same nodes gives the same hash. A node present
                // twice cancels out: two nodes that each hash to 1 give 5 ^ 397 ^ 397 = 5. Equals,
                // not the hash, decides equality.
                foreach (var item in Nodes)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                // PageInfo is folded in after the nodes; its own hash covers HasNextPage and
                // EndCursor.
                hashCode ^= 397 * PageInfo.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// A single variant: its id string and its own metafield connection. Both members are compared
    /// and hashed without null checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductVariants_Product_Variants_Nodes_ProductVariant
        : global::System.IEquatable<GetProductVariants_Product_Variants_Nodes_ProductVariant>
        , IGetProductVariants_Product_Variants_Nodes
    {
        /// <summary>
        /// Assigns both members as given; no argument is validated.
        /// </summary>
        public GetProductVariants_Product_Variants_Nodes_ProductVariant(
            global::System.String id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes_Metafields metafields)
        {
            Id = id;
            Metafields = metafields;
        }

        public global::System.String Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes_Metafields Metafields { get; }

        public virtual global::System.Boolean Equals(GetProductVariants_Product_Variants_Nodes_ProductVariant? other)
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

            // Id is compared with string.Equals, which is ordinal and case-sensitive, so ids that
            // differ only in case are unequal. Metafields is checked only when the ids match.
            return Id.Equals(other.Id) &&
                Metafields.Equals(other.Metafields);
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

            return Equals((GetProductVariants_Product_Variants_Nodes_ProductVariant)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Each member adds 397 times its hash through XOR. Swapping these two lines would
                // not change the result, because XOR is order-independent.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Metafields.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Metafield connection under one variant. Unlike the variants connection it has no page info,
    /// so the node list alone decides equality and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductVariants_Product_Variants_Nodes_Metafields_MetafieldConnection
        : global::System.IEquatable<GetProductVariants_Product_Variants_Nodes_Metafields_MetafieldConnection>
        , IGetProductVariants_Product_Variants_Nodes_Metafields
    {
        public GetProductVariants_Product_Variants_Nodes_Metafields_MetafieldConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes> nodes)
        {
            Nodes = nodes;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes> Nodes { get; }

        public virtual global::System.Boolean Equals(GetProductVariants_Product_Variants_Nodes_Metafields_MetafieldConnection? other)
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

            // Two connections are equal exactly when ComparisonHelper.SequenceEqual reports that
            // their node lists match.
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

            return Equals((GetProductVariants_Product_Variants_Nodes_Metafields_MetafieldConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // An empty metafield list leaves the hash at the seed 5. Each present node XORs in
                // 397 times its own hash.
                foreach (var item in Nodes)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductVariants_Product_Variants_Nodes_Metafields_Nodes_Metafield
        : global::System.IEquatable<GetProductVariants_Product_Variants_Nodes_Metafields_Nodes_Metafield>
        , IGetProductVariants_Product_Variants_Nodes_Metafields_Nodes
    {
        public GetProductVariants_Product_Variants_Nodes_Metafields_Nodes_Metafield(
            global::System.String id,
            global::System.String type,
            global::System.String key,
            global::System.String @namespace)
        {
            Id = id;
            Type = type;
            Key = key;
            Namespace = @namespace;
        }

        public global::System.String Id { get; }

        public global::System.String Type { get; }

        public global::System.String Key { get; }

        public global::System.String Namespace { get; }

        public virtual global::System.Boolean Equals(GetProductVariants_Product_Variants_Nodes_Metafields_Nodes_Metafield? other)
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

            // All four strings must match ordinally. Comparison runs in the order Id, Type, Key,
            // Namespace and stops at the first difference.
            return Id.Equals(other.Id) &&
                Type.Equals(other.Type) &&
                Key.Equals(other.Key) &&
                Namespace.Equals(other.Namespace);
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

            return Equals((GetProductVariants_Product_Variants_Nodes_Metafields_Nodes_Metafield)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Each of the four strings contributes 397 times its string hash. The order of
                // these lines does not affect the result.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Type.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Namespace.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Page info for the variants connection: a flag for whether another page exists, and the
    /// cursor that ends this page. The cursor may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductVariants_Product_Variants_PageInfo_PageInfo
        : global::System.IEquatable<GetProductVariants_Product_Variants_PageInfo_PageInfo>
        , IGetProductVariants_Product_Variants_PageInfo
    {
        public GetProductVariants_Product_Variants_PageInfo_PageInfo(
            global::System.Boolean hasNextPage,
            global::System.String? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public global::System.Boolean HasNextPage { get; }

        public global::System.String? EndCursor { get; }

        public virtual global::System.Boolean Equals(GetProductVariants_Product_Variants_PageInfo_PageInfo? other)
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

            // The flag must match first. EndCursor then follows the same null-aware rule as the
            // root's Product: both null match, and null against a value does not.
            return HasNextPage.Equals(other.HasNextPage) &&
                ((EndCursor is null && other.EndCursor is null) || EndCursor != null && EndCursor.Equals(other.EndCursor));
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

            return Equals((GetProductVariants_Product_Variants_PageInfo_PageInfo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // bool.GetHashCode gives 1 for true and 0 for false. With a null cursor the result
                // is therefore 5 ^ 397 = 392 when HasNextPage is true, and 5 when it is false.
                hashCode ^= 397 * HasNextPage.GetHashCode();

                // A null cursor adds nothing, which matches Equals treating two null cursors as
                // equal.
                if (EndCursor != null)
                {
                    hashCode ^= 397 * EndCursor.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
