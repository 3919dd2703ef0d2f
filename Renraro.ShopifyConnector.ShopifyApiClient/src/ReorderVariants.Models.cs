/*
 * Carries the result of a bulk variant reorder as an immutable object compared by value over one
 * optional, interface-typed payload. The two interfaces after the class declare no members here
 * and extend the payload and user-error interfaces. Comparison and hashing defer to the payload's
 * own overrides.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Both Equals overloads repeat the null, reference and type tests, so either entry point
    /// returns the same answer for the same pair.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ReorderVariantsResult
        : global::System.IEquatable<ReorderVariantsResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariantsResult
    {
        public ReorderVariantsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariants_ProductVariantsBulkReorder? productVariantsBulkReorder
            )
        {
            ProductVariantsBulkReorder = productVariantsBulkReorder;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariants_ProductVariantsBulkReorder? ProductVariantsBulkReorder { get; }

        public virtual bool Equals(ReorderVariantsResult? other)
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

            // When this payload is null but the other is not, the left half fails and the right
            // half stops at the null test. The result is false, and Equals is never called on a
            // null reference.
            return
                ((ProductVariantsBulkReorder is null && other.ProductVariantsBulkReorder is null) || ProductVariantsBulkReorder != null && ProductVariantsBulkReorder.Equals(other.ProductVariantsBulkReorder))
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

            return Equals((ReorderVariantsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // A null payload leaves the hash at 5; a payload hashing to 3 gives 5 ^ 1191 =
                // 1186.
                var hash = 5;

                if (ProductVariantsBulkReorder != null)
                {
                    hash ^= 397 * ProductVariantsBulkReorder.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IReorderVariants_ProductVariantsBulkReorder_ProductVariantsBulkReorderPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariants_ProductVariantsBulkReorder
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IReorderVariants_ProductVariantsBulkReorder_UserErrors_ProductVariantsBulkReorderUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderVariants_ProductVariantsBulkReorder_UserErrors
    {
    }
}
