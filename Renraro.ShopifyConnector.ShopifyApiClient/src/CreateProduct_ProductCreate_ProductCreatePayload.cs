/*
 * Holds the result of a product creation: the created product, which can be null, and the list of
 * user errors. Equals treats two missing products as equal and otherwise defers to the product's
 * own Equals, then compares the error lists in order through the library helper. GetHashCode folds
 * in the product hash when there is one, then each error's hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;


// THIS FILE IS GENERATED, PLEASE DO NOT MODIFY.
#pragma warning disable
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateProduct_ProductCreate_ProductCreatePayload 
        : global::System.IEquatable<CreateProduct_ProductCreate_ProductCreatePayload>
        , ICreateProduct_ProductCreate_ProductCreatePayload
        , ICreateProduct_ProductCreate
    {
        public CreateProduct_ProductCreate_ProductCreatePayload(
            ICreateProduct_ProductCreate_Product product, 
            global::System.Collections.Generic.IReadOnlyList<ICreateProduct_ProductCreate_UserErrors> userErrors)
        {
            Product = product;
            UserErrors = userErrors;
        }

        public ICreateProduct_ProductCreate_Product Product { get; }
        public global::System.Collections.Generic.IReadOnlyList<ICreateProduct_ProductCreate_UserErrors> UserErrors { get; }
        public virtual bool Equals(CreateProduct_ProductCreate_ProductCreatePayload? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match, rather than an is-check, makes base and subclass instances
            // unequal in both directions here.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                (Product is null && other.Product is null ||
                Product is not null && Product.Equals(other.Product)) &&

                global::StrawberryShake.Internal.ComparisonHelper
                    .SequenceEqual(UserErrors, other.UserErrors);
        }

        /// <summary>
        /// Routes comparisons made through an object reference to the typed Equals after the null,
        /// identity and type checks.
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

            return Equals((CreateProduct_ProductCreate_ProductCreatePayload)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Skipping a null product keeps a payload with no product and no errors at a hash
                // of exactly 5.
                if (Product is not null)
                {
                    hash ^= 397 * Product.GetHashCode();
                }

                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
