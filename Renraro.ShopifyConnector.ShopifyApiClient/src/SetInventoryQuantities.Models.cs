/*
 * Holds the outcome of an inventory quantity set call as immutable objects compared by value. The
 * result class wraps an optional payload. The interfaces extend the payload, adjustment-group and
 * user-error interfaces without declaring members here. One concrete class records a single change
 * as a name and an integer delta. Equality compares every stored field, and each hash folds its
 * fields into a seed of 5 by XOR with 397 times the field hash.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Only the payload is stored, so two results with null payloads are equal and share the hash
    /// 5.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantitiesResult
        : global::System.IEquatable<SetInventoryQuantitiesResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantitiesResult
    {
        public SetInventoryQuantitiesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantities_InventorySetQuantities? inventorySetQuantities
            )
        {
            InventorySetQuantities = inventorySetQuantities;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantities_InventorySetQuantities? InventorySetQuantities { get; }

        public virtual bool Equals(SetInventoryQuantitiesResult? other)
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

            // A payload on only one side gives false. When both are present, the concrete payload
            // object's Equals decides how deep the comparison goes.
            return
                ((InventorySetQuantities is null && other.InventorySetQuantities is null) || InventorySetQuantities != null && InventorySetQuantities.Equals(other.InventorySetQuantities))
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

            return Equals((SetInventoryQuantitiesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // A null payload leaves the hash at 5; a payload hashing to 10 gives 5 ^ 3970 =
                // 3975.
                var hash = 5;

                if (InventorySetQuantities != null)
                {
                    hash ^= 397 * InventorySetQuantities.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ISetInventoryQuantities_InventorySetQuantities_InventorySetQuantitiesPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantities_InventorySetQuantities
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_InventoryAdjustmentGroup
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup
    {
    }

    /// <summary>
    /// One entry of the adjustment group's changes: a non-null name and a signed delta, both fixed
    /// at construction and both used in equality and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes_InventoryChange
        : global::System.IEquatable<SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes_InventoryChange>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes
    {
        /// <summary>
        /// name must be non-null, because Equals and GetHashCode call methods on Name. delta may be
        /// any int, including zero or negative values.
        /// </summary>
        public SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes_InventoryChange(
            string name
            , int delta
            )
        {
            Name = name;
            Delta = delta;
        }

        public string Name { get; }
        public int Delta { get; }

        public virtual bool Equals(SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes_InventoryChange? other)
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

            // Both fields must match: Name ordinally and case-sensitively, Delta numerically. &&
            // skips the Delta test once the names differ.
            return
                Name.Equals(other.Name) &&
                Delta.Equals(other.Delta)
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

            return Equals((SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes_InventoryChange)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * Name.GetHashCode();
                // int.GetHashCode returns the value itself. With n = Name.GetHashCode() and Delta
                // = 2, the hash is 5 ^ 397n ^ 794, while Delta = 0 adds nothing. Both terms use
                // the same multiplier and XOR ignores order, so swapped inputs hash alike, and
                // Equals still separates such objects.
                hash ^= 397 * Delta.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ISetInventoryQuantities_InventorySetQuantities_UserErrors_InventorySetQuantitiesUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ISetInventoryQuantities_InventorySetQuantities_UserErrors
    {
    }
}
