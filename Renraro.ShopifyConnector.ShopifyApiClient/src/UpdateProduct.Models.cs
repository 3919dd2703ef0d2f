/*
 * Holds the result of a product update as a tree of immutable values with equality. The result
 * wraps an optional payload; the payload holds an optional product and a list of user errors; the
 * product holds scalar fields plus an SEO object; and each user error holds an optional field path
 * and a message. Equality descends this tree field by field, comparing lists through
 * ComparisonHelper.SequenceEqual. Each GetHashCode starts from 5 and XORs in 397 times each member
 * hash, skipping null optional members, so equal trees hash equally.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProductResult
        : IEquatable<UpdateProductResult>, IUpdateProductResult
    {
        /// <summary>
        /// A null payload is accepted and stored unchanged.
        /// </summary>
        public UpdateProductResult(
            IUpdateProduct_ProductUpdate? productUpdate)
        {
            ProductUpdate = productUpdate;
        }

        public IUpdateProduct_ProductUpdate? ProductUpdate { get; }

        public virtual bool Equals(UpdateProductResult? other)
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

            // && binds tighter than ||, so this reads as "both null, or this payload is set and
            // its Equals agrees". If this payload is null and the other is set, the result is
            // false.
            return (ProductUpdate is null && other.ProductUpdate is null ||
                ProductUpdate is not null && ProductUpdate.Equals(other.ProductUpdate));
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

            // The cast always succeeds, because the exact-type check above has already matched.
            return Equals((UpdateProductResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                if (ProductUpdate is not null)
                {
                    hash ^= 397 * ProductUpdate.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Pairs the optional updated product with the list of user errors. Both must match for two
    /// payloads to be equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProduct_ProductUpdate_ProductUpdatePayload
        : IEquatable<UpdateProduct_ProductUpdate_ProductUpdatePayload>, IUpdateProduct_ProductUpdate
    {
        /// <summary>
        /// userErrors must be non-null: GetHashCode enumerates it without a null check.
        /// </summary>
        public UpdateProduct_ProductUpdate_ProductUpdatePayload(
            IUpdateProduct_ProductUpdate_Product? product,
            IReadOnlyList<IUpdateProduct_ProductUpdate_UserErrors> userErrors)
        {
            Product = product;
            UserErrors = userErrors;
        }

        public IUpdateProduct_ProductUpdate_Product? Product { get; }

        public IReadOnlyList<IUpdateProduct_ProductUpdate_UserErrors> UserErrors { get; }

        public virtual bool Equals(UpdateProduct_ProductUpdate_ProductUpdatePayload? other)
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

            // Both parts must hold: the product check, using the same null rules as the result,
            // and an element-wise list comparison handed to ComparisonHelper.SequenceEqual.
            return (Product is null && other.Product is null ||
                Product is not null && Product.Equals(other.Product)) &&
                ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((UpdateProduct_ProductUpdate_ProductUpdatePayload)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                if (Product is not null)
                {
                    hash ^= 397 * Product.GetHashCode();
                }

                // Each error is mixed in with the same multiplier through XOR, so reordering the
                // errors gives the same hash. An empty list leaves the hash at the product-only
                // value.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Holds the product fields returned after the update. Every string field and Seo is required,
    /// because Equals and GetHashCode call methods on each of them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProduct_ProductUpdate_Product_Product
        : IEquatable<UpdateProduct_ProductUpdate_Product_Product>, IUpdateProduct_ProductUpdate_Product
    {
        public UpdateProduct_ProductUpdate_Product_Product(
            string id,
            string descriptionHtml,
            string handle,
            string productType,
            string title,
            IUpdateProduct_ProductUpdate_Product_Seo seo,
            global::System.DateTimeOffset updatedAt)
        {
            Id = id;
            DescriptionHtml = descriptionHtml;
            Handle = handle;
            ProductType = productType;
            Title = title;
            Seo = seo;
            UpdatedAt = updatedAt;
        }

        public string Id { get; }

        public string DescriptionHtml { get; }

        public string Handle { get; }

        public string ProductType { get; }

        public string Title { get; }

        public IUpdateProduct_ProductUpdate_Product_Seo Seo { get; }

        public global::System.DateTimeOffset UpdatedAt { get; }

        public virtual bool Equals(UpdateProduct_ProductUpdate_Product_Product? other)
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

            // The && chain stops at the first mismatch, starting with Id. String fields compare
            // ordinally and case-sensitively, and Seo compares through its runtime type's Equals.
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

            return Equals((UpdateProduct_ProductUpdate_Product_Product)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Every field uses the same multiplier with XOR, so the order of these lines does
                // not change the result.
                hash ^= 397 * Id.GetHashCode();

                hash ^= 397 * DescriptionHtml.GetHashCode();

                hash ^= 397 * Handle.GetHashCode();

                hash ^= 397 * ProductType.GetHashCode();

                hash ^= 397 * Title.GetHashCode();

                hash ^= 397 * Seo.GetHashCode();

                // DateTimeOffset's hash follows its instant, which matches the Equals rule above
                // for equal moments with different offsets.
                hash ^= 397 * UpdatedAt.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Holds the optional SEO title and description. Either value may be null, and null is distinct
    /// from an empty string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProduct_ProductUpdate_Product_Seo_SEO
        : IEquatable<UpdateProduct_ProductUpdate_Product_Seo_SEO>, IUpdateProduct_ProductUpdate_Product_Seo
    {
        public UpdateProduct_ProductUpdate_Product_Seo_SEO(
            string? title,
            string? description)
        {
            Title = title;
            Description = description;
        }

        public string? Title { get; }

        public string? Description { get; }

        public virtual bool Equals(UpdateProduct_ProductUpdate_Product_Seo_SEO? other)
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

            // Trace: a null Title against "" fails the first clause, because the other Title is
            // not null, and fails the second, because this Title is null, so the result is false.
            // Description follows the same rule.
            return (Title is null && other.Title is null ||
                Title is not null && Title.Equals(other.Title)) &&
                (Description is null && other.Description is null ||
                Description is not null && Description.Equals(other.Description));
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

            return Equals((UpdateProduct_ProductUpdate_Product_Seo_SEO)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Null members add nothing. So Title "x" with a null Description and a null Title
                // with Description "x" hash alike, while Equals still tells them apart.
                if (Title is not null)
                {
                    hash ^= 397 * Title.GetHashCode();
                }

                if (Description is not null)
                {
                    hash ^= 397 * Description.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Holds one user error: an optional list of field-path segments and a required message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateProduct_ProductUpdate_UserErrors_UserError
        : IEquatable<UpdateProduct_ProductUpdate_UserErrors_UserError>, IUpdateProduct_ProductUpdate_UserErrors
    {
        public UpdateProduct_ProductUpdate_UserErrors_UserError(
            IReadOnlyList<string>? field,
            string message)
        {
            Field = field;
            Message = message;
        }

        public IReadOnlyList<string>? Field { get; }

        public string Message { get; }

        public virtual bool Equals(UpdateProduct_ProductUpdate_UserErrors_UserError? other)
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

            // The path lists are compared by ComparisonHelper.SequenceEqual, whichever of them is
            // null. Message then has to match ordinally.
            return ComparisonHelper.SequenceEqual(Field, other.Field) &&
                Message.Equals(other.Message);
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

            return Equals((UpdateProduct_ProductUpdate_UserErrors_UserError)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null path adds nothing. Otherwise each segment is XORed in with the same
                // multiplier, so the order of segments does not change the hash.
                if (Field is not null)
                {
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                // Message is always mixed in, so it must be non-null.
                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
