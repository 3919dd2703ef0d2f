/*
 * Holds the typed result of a product status change: a result object wrapping an optional payload,
 * a product record carrying an Id and an update time, and marker interfaces for the payload and
 * user-error shapes. Both concrete classes use value equality. Each Equals overload rejects null,
 * accepts the same reference and rejects any other runtime type, so a derived instance never
 * equals a base one. GetHashCode starts at 5 and XORs in 397 times each member's hash.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Top-level result; its only state is the payload reference set once in the constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductChangeStatusResult
        : global::System.IEquatable<ProductChangeStatusResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatusResult
    {
        public ProductChangeStatusResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus? productChangeStatus
            )
        {
            ProductChangeStatus = productChangeStatus;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus? ProductChangeStatus { get; }

        /// <summary>
        /// The payloads are compared with the payload's own Equals, and two null payloads count as
        /// equal.
        /// </summary>
        public virtual bool Equals(ProductChangeStatusResult? other)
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
                ((ProductChangeStatus is null && other.ProductChangeStatus is null) || ProductChangeStatus != null && ProductChangeStatus.Equals(other.ProductChangeStatus))
                ;
        }

        /// <summary>
        /// The cast cannot fail, because the runtime type was checked just above.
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

            return Equals((ProductChangeStatusResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // The unchecked block lets 397 times a large hash wrap around instead of throwing when
            // the project compiles with overflow checking.
            unchecked
            {
                var hash = 5;

                // A null payload leaves the hash at 5, so results with null payloads hash alike,
                // which matches Equals treating them as equal.
                if (ProductChangeStatus != null)
                {
                    hash ^= 397 * ProductChangeStatus.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IProductChangeStatus_ProductChangeStatus_ProductChangeStatusPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus
    {
    }

    /// <summary>
    /// Product snapshot returned after the status change, identified by Id and stamped with
    /// UpdatedAt.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductChangeStatus_ProductChangeStatus_Product_Product
        : global::System.IEquatable<ProductChangeStatus_ProductChangeStatus_Product_Product>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_Product
    {
        public ProductChangeStatus_ProductChangeStatus_Product_Product(
            string id
            , global::System.DateTimeOffset updatedAt
            )
        {
            // Id is not checked for null, yet Equals and GetHashCode call methods on it, so it
            // must be non-null for either to work.
            Id = id;
            UpdatedAt = updatedAt;
        }

        public string Id { get; }
        public global::System.DateTimeOffset UpdatedAt { get; }

        public virtual bool Equals(ProductChangeStatus_ProductChangeStatus_Product_Product? other)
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

            // Id uses string's ordinal Equals, and DateTimeOffset.Equals compares instants, so the
            // same moment written with different offsets still matches.
            return
                Id.Equals(other.Id) &&
                UpdatedAt.Equals(other.UpdatedAt)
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

            return Equals((ProductChangeStatus_ProductChangeStatus_Product_Product)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Example: if Id's hash were 1, the hash becomes 5 ^ 397 = 392, and the UpdatedAt
                // term is then XORed onto that.
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * UpdatedAt.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IProductChangeStatus_ProductChangeStatus_UserErrors_ProductChangeStatusUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IProductChangeStatus_ProductChangeStatus_UserErrors
    {
    }
}
