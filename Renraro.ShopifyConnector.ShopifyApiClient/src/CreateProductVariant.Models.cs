/*
 * Immutable result models for bulk-creating product variants. CreateProductVariantResult wraps one
 * ProductVariantsBulkCreate payload. One class holds the Id of an inventory item, and another
 * holds a product's Id with its UpdatedAt timestamp. Each class rejects null and different runtime
 * types first, then compares every property, and its hash XORs 397 times each property's hash into
 * a seed of 5. All properties are get-only and set in constructors, so an instance's hash does not
 * change after it is placed in a hashed collection. The three interfaces here add no members
 * beyond those they extend.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Wrapper around the bulk-create payload; its equality and hash come from that payload
    /// object's own implementation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateProductVariantResult
        : IEquatable<CreateProductVariantResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult
    {
        public CreateProductVariantResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate productVariantsBulkCreate
            )
        {
            ProductVariantsBulkCreate = productVariantsBulkCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate ProductVariantsBulkCreate { get; }
        /// <summary>
        /// Follows the same check order as the other models: null, same reference, exact type, then
        /// the payload.
        /// </summary>
        public virtual bool Equals(CreateProductVariantResult? other)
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
                ProductVariantsBulkCreate.Equals(other.ProductVariantsBulkCreate)
                ;
        }

        /// <summary>
        /// Guards against null and mismatched types so the cast is valid, then defers to the typed
        /// overload.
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

            return Equals((CreateProductVariantResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // unchecked makes the multiplication by 397 wrap on overflow instead of throwing in
            // checked builds.
            unchecked
            {
                var hash = 5;

                hash ^= 397 * ProductVariantsBulkCreate.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariant_ProductVariantsBulkCreate_ProductVariantsBulkCreatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_ProductVariant
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateProductVariant_ProductVariantsBulkCreate_UserErrors_ProductVariantsBulkCreateUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_UserErrors
    {
    }

    /// <summary>
    /// Value object for an inventory item reference that carries only its Id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem_InventoryItem
        : IEquatable<CreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem_InventoryItem>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem
    {
        public CreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem_InventoryItem(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem_InventoryItem? other)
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

            // Compares the ids with ordinal, case-sensitive string comparison.
            return
                Id.Equals(other.Id)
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

            return Equals((CreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem_InventoryItem)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Pairs a product Id with its UpdatedAt, so the same product seen at two different update
    /// times produces two unequal instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateProductVariant_ProductVariantsBulkCreate_Product_Product
        : IEquatable<CreateProductVariant_ProductVariantsBulkCreate_Product_Product>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_Product
    {
        public CreateProductVariant_ProductVariantsBulkCreate_Product_Product(
            string id
            , global::System.DateTimeOffset updatedAt
            )
        {
            Id = id;
            UpdatedAt = updatedAt;
        }

        public string Id { get; }
        public global::System.DateTimeOffset UpdatedAt { get; }
        public virtual bool Equals(CreateProductVariant_ProductVariantsBulkCreate_Product_Product? other)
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

            // object.Equals boxes both DateTimeOffset values and uses DateTimeOffset equality,
            // which compares the instant in UTC. So 12:00 at offset +02:00 and 10:00 at offset
            // +00:00 count as equal even though their offsets differ.
            return
                Id.Equals(other.Id) &&
                object.Equals(UpdatedAt, other.UpdatedAt)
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

            return Equals((CreateProductVariant_ProductVariantsBulkCreate_Product_Product)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();
                // DateTimeOffset also hashes its UTC instant, so the two equal timestamps from the
                // example above hash alike, keeping Equals and GetHashCode consistent.
                hash ^= 397 * UpdatedAt.GetHashCode();

                // With the Id's hash at 1 and the timestamp's hash at 2, the result is 5 ^ 397 ^
                // 794 = 658.
                return hash;
            }
        }
    }
}
