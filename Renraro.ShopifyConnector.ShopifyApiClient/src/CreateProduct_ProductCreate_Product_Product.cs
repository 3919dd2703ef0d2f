/*
 * Captures the product returned by a creation call: id, HTML description, handle, product type,
 * title, an SEO sub-object and the last update time. Every member takes part in both equality and
 * the hash. None is checked for null, so comparing or hashing requires all reference members to be
 * set.
 */
using System;
using StrawberryShake;


// THIS FILE IS GENERATED, PLEASE DO NOT MODIFY.
#pragma warning disable
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateProduct_ProductCreate_Product_Product 
        : global::System.IEquatable<CreateProduct_ProductCreate_Product_Product>
        , ICreateProduct_ProductCreate_Product_Product
        , ICreateProduct_ProductCreate_Product
    {
        public CreateProduct_ProductCreate_Product_Product(
            string id, 
            string descriptionHtml, 
            string handle, 
            string productType, 
            string title, 
            ICreateProduct_ProductCreate_Product_Seo seo, 
            global::System.DateTimeOffset updatedAt)
        {
            Id = id;
            DescriptionHtml = descriptionHtml;
            Handle = handle;
            ProductType = productType;
            Title = title;
            // Seo is held through an interface, so its part in equality and hashing comes from the
            // concrete class behind it.
            Seo = seo;
            UpdatedAt = updatedAt;
        }

        public string Id { get; }
        public string DescriptionHtml { get; }
        public string Handle { get; }
        public string ProductType { get; }
        public string Title { get; }
        public ICreateProduct_ProductCreate_Product_Seo Seo { get; }
        public global::System.DateTimeOffset UpdatedAt { get; }
        public virtual bool Equals(CreateProduct_ProductCreate_Product_Product? other)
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

            // Members are compared in declaration order with short-circuit &&, so an Id mismatch
            // ends the comparison before the description text is looked at.
            return Id.Equals(other.Id) &&
                DescriptionHtml.Equals(other.DescriptionHtml) &&
                Handle.Equals(other.Handle) &&
                ProductType.Equals(other.ProductType) &&
                Title.Equals(other.Title) &&
                Seo.Equals(other.Seo) &&
                UpdatedAt.Equals(other.UpdatedAt);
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

            return Equals((CreateProduct_ProductCreate_Product_Product)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Every member uses the same factor 397, so swapping two string values between,
                // say, Handle and Title leaves the hash unchanged.
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * DescriptionHtml.GetHashCode();
                hash ^= 397 * Handle.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Seo.GetHashCode();
                // DateTimeOffset equality and hashing depend on the instant, not the offset, so
                // the same moment written with different offsets compares and hashes alike.
                hash ^= 397 * UpdatedAt.GetHashCode();

                return hash;
            }
        }
    }
}
