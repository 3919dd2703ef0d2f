/*
 * Holds the immutable results of a product query: a top-level result with an optional product,
 * plus small records for collection edges and collection nodes, product and media metafields,
 * option values, and a video-source metafield. Each record gets its values once through its
 * constructor and exposes them as get-only properties. The empty interfaces narrow abstract shapes
 * to concrete kinds; for example, media nodes can be an external video, a 3D model or a video.
 * Every class handles equality the same way: reject null, accept the same reference, reject any
 * other runtime type, then compare fields in order. Hash codes start at 5 and XOR in 397 times
 * each field's hash, so equal objects always hash alike.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Top-level result of the product query. Its only field, Product, is nullable, so Equals and
    /// GetHashCode both check it for null before calling anything on it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductResult
        : global::System.IEquatable<GetProductResult>
        , IGetProductResult
    {
        /// <summary>
        /// Stores the reference as given, with no validation. Passing null gives a result that has
        /// no product.
        /// </summary>
        public GetProductResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product? product)
        {
            Product = product;
        }

        /// <summary>
        /// Get-only and set only in the constructor, so the hash of an instance cannot change while
        /// it sits in a dictionary or set.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product? Product { get; }

        /// <summary>
        /// Typed equality, also reached from Equals(object) after that method's own checks.
        /// Instances are equal only when their runtime types match, so a derived-class instance
        /// never equals a base instance even if both hold the same Product.
        /// </summary>
        public virtual global::System.Boolean Equals(GetProductResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing GetType() instead of using "is" keeps equality symmetric: a.Equals(b) and
            // b.Equals(a) always give the same answer, even across subclasses.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Two null products count as equal. If only this Product is null, both clauses fail
            // and the result is false. Otherwise the product's own Equals decides.
            return ((Product is null && other.Product is null) || Product != null && Product.Equals(other.Product));
        }

        /// <summary>
        /// Repeats the null, reference and type checks, so the cast below always succeeds and the
        /// typed overload never sees a foreign type.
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetProductResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 * hash wrap around instead of throwing an OverflowException, even
            // if the project enables checked arithmetic.
            unchecked
            {
                // 5 is also the final hash of a result with no product, because the null branch
                // below adds nothing.
                int hashCode = 5;

                if (Product != null)
                {
                    // Worked example: a product whose hash is 1 gives 5 ^ 397 = 392.
                    hashCode ^= 397 * Product.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Product
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Collections_CollectionConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Metafields_MetafieldConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Metafields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Media_MediaConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Media_Nodes_ExternalVideo
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Media_Nodes_Model3d
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Media_Nodes_Video
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Media_Nodes_Metafields_MetafieldConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Media_Nodes_Metafields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Options_ProductOption
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options
    {
    }

    /// <summary>
    /// Edge that wraps exactly one collection node. Node is not declared nullable, so Equals and
    /// GetHashCode call it directly; an edge built with null throws NullReferenceException from
    /// either method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Collections_Edges_CollectionEdge
        : global::System.IEquatable<GetProduct_Product_Collections_Edges_CollectionEdge>
        , IGetProduct_Product_Collections_Edges
    {
        /// <summary>
        /// The node reference is stored as passed; the edge adds no data of its own.
        /// </summary>
        public GetProduct_Product_Collections_Edges_CollectionEdge(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections_Edges_Node node)
        {
            Node = node;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Collections_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_Collections_Edges_CollectionEdge? other)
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

            // Edge equality depends entirely on the node. Two distinct edge objects are equal when
            // their nodes are equal.
            return Node.Equals(other.Node);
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

            return Equals((GetProduct_Product_Collections_Edges_CollectionEdge)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // With a single field, the hash is 5 ^ (397 * Node.GetHashCode()), wrapped to 32
                // bits.
                hashCode ^= 397 * Node.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Collection node identified only by its Id string. No other data takes part in equality or
    /// hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Collections_Edges_Node_Collection
        : global::System.IEquatable<GetProduct_Product_Collections_Edges_Node_Collection>
        , IGetProduct_Product_Collections_Edges_Node
    {
        public GetProduct_Product_Collections_Edges_Node_Collection(
            global::System.String id)
        {
            Id = id;
        }

        public global::System.String Id { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_Collections_Edges_Node_Collection? other)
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

            // string.Equals(string) compares ordinally and is case-sensitive, so two ids that
            // differ only in letter case are different collections.
            return Id.Equals(other.Id);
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

            return Equals((GetProduct_Product_Collections_Edges_Node_Collection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Matches Equals: it uses the same single field, so equal Ids always give equal
                // hashes.
                hashCode ^= 397 * Id.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Product-level metafield descriptor. It carries Id, Type, Key and Namespace but no value, and
    /// all four strings must match for two instances to be equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Metafields_Nodes_Metafield
        : global::System.IEquatable<GetProduct_Product_Metafields_Nodes_Metafield>
        , IGetProduct_Product_Metafields_Nodes
    {
        public GetProduct_Product_Metafields_Nodes_Metafield(
            global::System.String id,
            global::System.String type,
            global::System.String key,
            global::System.String @namespace)
        {
            Id = id;
            Type = type;
            Key = key;
            // The parameter is written @namespace because namespace is a C# keyword. The @ prefix
            // lets it be used as an identifier, and it feeds the Namespace property.
            Namespace = @namespace;
        }

        public global::System.String Id { get; }

        public global::System.String Type { get; }

        public global::System.String Key { get; }

        public global::System.String Namespace { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_Metafields_Nodes_Metafield? other)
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

            // Compares in the order Id, Type, Key, Namespace and stops at the first mismatch. A
            // null field on this instance throws NullReferenceException rather than returning
            // false.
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

            return Equals((GetProduct_Product_Metafields_Nodes_Metafield)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // Every field is multiplied by the same 397 and XORed, so the hash ignores which
                // field holds which string. Two metafields whose Key and Namespace values are
                // swapped hash alike, while Equals still tells them apart.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Type.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                hashCode ^= 397 * Namespace.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Metafield attached to a media node. Unlike the product-level metafield, it carries Value and
    /// has no Type or Namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Media_Nodes_Metafields_Nodes_Metafield
        : global::System.IEquatable<GetProduct_Product_Media_Nodes_Metafields_Nodes_Metafield>
        , IGetProduct_Product_Media_Nodes_Metafields_Nodes
    {
        /// <summary>
        /// Arguments are stored unchanged. All three are non-nullable strings, and Equals and
        /// GetHashCode depend on them being non-null.
        /// </summary>
        public GetProduct_Product_Media_Nodes_Metafields_Nodes_Metafield(
            global::System.String id,
            global::System.String key,
            global::System.String value)
        {
            Id = id;
            Key = key;
            Value = value;
        }

        public global::System.String Id { get; }

        public global::System.String Key { get; }

        public global::System.String Value { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_Media_Nodes_Metafields_Nodes_Metafield? other)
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

            // Value takes part in equality, so two metafields with the same Id and Key but
            // different content are unequal.
            return Id.Equals(other.Id) &&
                Key.Equals(other.Key) &&
                Value.Equals(other.Value);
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

            return Equals((GetProduct_Product_Media_Nodes_Metafields_Nodes_Metafield)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                // When two fields hold the same string, their terms cancel. If Key and Value are
                // both s, the hash reduces to 5 ^ 397 * Id.GetHashCode().
                hashCode ^= 397 * Value.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Option value identified by its Id and Name. Both must match ordinally for equality.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Options_OptionValues_ProductOptionValue
        : global::System.IEquatable<GetProduct_Product_Options_OptionValues_ProductOptionValue>
        , IGetProduct_Product_Options_OptionValues
    {
        public GetProduct_Product_Options_OptionValues_ProductOptionValue(
            global::System.String id,
            global::System.String name)
        {
            Id = id;
            Name = name;
        }

        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_Options_OptionValues_ProductOptionValue? other)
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

            // Id is checked first, so instances with different ids are rejected without comparing
            // names.
            return Id.Equals(other.Id) &&
                Name.Equals(other.Name);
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

            return Equals((GetProduct_Product_Options_OptionValues_ProductOptionValue)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                // Name and Id are XORed with the same weight, so an instance with Id "a" and Name
                // "b" hashes the same as one with Id "b" and Name "a".
                hashCode ^= 397 * Name.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_VideoSourceUrls
    {
        /// <summary>
        /// The only member this shape requires; the metafield class below supplies it.
        /// </summary>
        global::System.String Value { get; }
    }

    /// <summary>
    /// Wraps one metafield's Value string, and that string is its entire identity for equality and
    /// hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_VideoSourceUrls_Metafield
        : global::System.IEquatable<GetProduct_Product_VideoSourceUrls_Metafield>
        , IGetProduct_Product_VideoSourceUrls
    {
        public GetProduct_Product_VideoSourceUrls_Metafield(
            global::System.String value)
        {
            Value = value;
        }

        public global::System.String Value { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_VideoSourceUrls_Metafield? other)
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

            // Ordinal, case-sensitive comparison of the single stored string.
            return Value.Equals(other.Value);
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

            return Equals((GetProduct_Product_VideoSourceUrls_Metafield)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // The hash is 5 ^ (397 * Value.GetHashCode()), wrapped to 32 bits by the unchecked
                // block.
                hashCode ^= 397 * Value.GetHashCode();

                return hashCode;
            }
        }
    }
}
