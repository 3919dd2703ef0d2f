/*
 * Holds the immutable results of a product-references query, nested as result, optional product,
 * the product's metafield connection, that connection's list of nodes, and each metafield's Id,
 * Type, Key and Namespace. Values move only downward through constructor arguments, and no
 * property can be reassigned after construction. Each class compares by exact runtime type and
 * then field by field. The connection hands its list comparison to a library helper. Hashes start
 * at 5 and XOR in 397 times the hash of each field or list item.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Top-level result. Product may be null, so Equals and GetHashCode guard it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReferencesResult
        : global::System.IEquatable<GetProductReferencesResult>
        , IGetProductReferencesResult
    {
        public GetProductReferencesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product? product)
        {
            Product = product;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product? Product { get; }

        public virtual global::System.Boolean Equals(GetProductReferencesResult? other)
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

            // Two null products are equal. A null on one side only returns false, and otherwise
            // the product's own Equals decides.
            return ((Product is null && other.Product is null) || Product != null && Product.Equals(other.Product));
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

            return Equals((GetProductReferencesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // With no product the hash stays at 5.
                if (Product != null)
                {
                    hashCode ^= 397 * Product.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Product as seen by this query: it carries only its metafield connection. Metafields is not
    /// nullable and is called directly in Equals and GetHashCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReferences_Product_Product
        : global::System.IEquatable<GetProductReferences_Product_Product>
        , IGetProductReferences_Product
    {
        public GetProductReferences_Product_Product(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product_Metafields metafields)
        {
            Metafields = metafields;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product_Metafields Metafields { get; }

        public virtual global::System.Boolean Equals(GetProductReferences_Product_Product? other)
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

            // Product equality is decided entirely by the metafield connection, which in turn
            // compares its node list.
            return Metafields.Equals(other.Metafields);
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

            return Equals((GetProductReferences_Product_Product)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Metafields.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Connection that holds the metafield nodes as a read-only list. Nodes is not nullable, and
    /// the foreach in GetHashCode throws NullReferenceException if it was constructed with null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReferences_Product_Metafields_MetafieldConnection
        : global::System.IEquatable<GetProductReferences_Product_Metafields_MetafieldConnection>
        , IGetProductReferences_Product_Metafields
    {
        public GetProductReferences_Product_Metafields_MetafieldConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product_Metafields_Nodes> nodes)
        {
            // The list reference is stored as passed. Whoever supplied the list still holds the
            // same instance.
            Nodes = nodes;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProductReferences_Product_Metafields_Nodes> Nodes { get; }

        public virtual global::System.Boolean Equals(GetProductReferences_Product_Metafields_MetafieldConnection? other)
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

            // The element comparison is delegated to StrawberryShake's
            // ComparisonHelper.SequenceEqual, so the rules for comparing the two lists are defined
            // there rather than here.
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

            return Equals((GetProductReferences_Product_Metafields_MetafieldConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // XOR over the items ignores their order, and any item that appears twice cancels
                // out. Nodes hashing to a, b, a give 5 ^ 397a ^ 397b ^ 397a = 5 ^ 397b. An empty
                // list hashes to 5.
                foreach (var item in Nodes)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Metafield descriptor with four non-nullable strings, all of which must match for equality.
    /// There is no value field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReferences_Product_Metafields_Nodes_Metafield
        : global::System.IEquatable<GetProductReferences_Product_Metafields_Nodes_Metafield>
        , IGetProductReferences_Product_Metafields_Nodes
    {
        public GetProductReferences_Product_Metafields_Nodes_Metafield(
            global::System.String id,
            global::System.String type,
            global::System.String key,
            global::System.String @namespace)
        {
            Id = id;
            Type = type;
            Key = key;
            // The parameter uses @namespace because namespace is a C# keyword; it feeds the
            // Namespace property.
            Namespace = @namespace;
        }

        public global::System.String Id { get; }

        public global::System.String Type { get; }

        public global::System.String Key { get; }

        public global::System.String Namespace { get; }

        public virtual global::System.Boolean Equals(GetProductReferences_Product_Metafields_Nodes_Metafield? other)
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

            // Compares in the order Id, Type, Key, Namespace, stopping at the first mismatch. All
            // comparisons are ordinal and case-sensitive.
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

            return Equals((GetProductReferences_Product_Metafields_Nodes_Metafield)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // All four terms use the same weight, so swapping two fields' strings leaves the
                // hash unchanged, while Equals still separates such instances.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Type.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Namespace.GetHashCode();

                return hashCode;
            }
        }
    }
}
