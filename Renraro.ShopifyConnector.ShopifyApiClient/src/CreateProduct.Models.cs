/*
 * Immutable result models for creating a product. CreateProductResult wraps one ProductCreate
 * payload, and the SEO class holds an optional title and description. Both classes implement value
 * equality with a matching hash, so instances built from the same data behave the same as
 * dictionary keys or set members. The SEO class is the only type in this file whose fields may be
 * null, and its Equals and GetHashCode treat null as a value in its own right instead of failing.
 * The three interfaces here only extend other interfaces and declare nothing further.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Holds the ProductCreate payload, set once in the constructor; equality and hashing defer
    /// entirely to that object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateProductResult
        : IEquatable<CreateProductResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductResult
    {
        public CreateProductResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate productCreate
            )
        {
            ProductCreate = productCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate ProductCreate { get; }
        /// <summary>
        /// The runtime types must match exactly, so a subclass instance never equals an instance of
        /// this class.
        /// </summary>
        public virtual bool Equals(CreateProductResult? other)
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
                ProductCreate.Equals(other.ProductCreate)
                ;
        }

        /// <summary>
        /// The guards ensure the cast below is only reached with a matching type, then route
        /// through the typed overload so both overloads agree.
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

            return Equals((CreateProductResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * ProductCreate.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProduct_ProductCreate_ProductCreatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProduct_ProductCreate_Product_Product
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_Product
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProduct_ProductCreate_UserErrors_UserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_UserErrors
    {
    }

    /// <summary>
    /// Both properties are optional, so an SEO entry with no title and no description is still a
    /// valid instance that can be compared and hashed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateProduct_ProductCreate_Product_Seo_SEO
        : IEquatable<CreateProduct_ProductCreate_Product_Seo_SEO>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProduct_ProductCreate_Product_Seo
    {
        public CreateProduct_ProductCreate_Product_Seo_SEO(
            string? title
            , string? description
            )
        {
            Title = title;
            Description = description;
        }

        public string? Title { get; }
        public string? Description { get; }
        public virtual bool Equals(CreateProduct_ProductCreate_Product_Seo_SEO? other)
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

            // A field counts as equal when both sides are null, or when this side is non-null and
            // string.Equals matches. A null on one side only makes the fields unequal, so Title
            // "A" versus a null Title is unequal. Checking for non-null first keeps Equals from
            // being called on a null field.
            return
                ((Title is null && other.Title is null) || Title != null && Title.Equals(other.Title)) &&
                ((Description is null && other.Description is null) || Description != null && Description.Equals(other.Description))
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

            return Equals((CreateProduct_ProductCreate_Product_Seo_SEO)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Null fields are skipped rather than hashed, so an instance with both fields null
                // hashes to the seed value 5.
                if (Title != null)
                {
                    hash ^= 397 * Title.GetHashCode();
                }

                if (Description != null)
                {
                    // When only Description is set and its hash is 1, the result is 5 ^ 397 = 392.
                    hash ^= 397 * Description.GetHashCode();
                }

                return hash;
            }
        }
    }
}
