using System;
using System.CodeDom.Compiler;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient.Json;
using StrawberryShake.Internal;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryAdjustmentInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IInventoryAdjustmentInputInfo
        , global::System.IEquatable<InventoryAdjustmentInput>
    {
        string? _value_locationId;
        bool _set_locationId;
        int? _value_adjustment;
        bool _set_adjustment;
        int? _value_changeFromQuantity;
        bool _set_changeFromQuantity;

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

            return Equals((InventoryAdjustmentInput)obj);
        }

        public virtual bool Equals(InventoryAdjustmentInput? other)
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

            return LocationId.Equals(other.LocationId)
                && Equals(Adjustment, other.Adjustment)
                && Equals(ChangeFromQuantity, other.ChangeFromQuantity);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * LocationId.GetHashCode();
                if (Adjustment.HasValue)
                {
                    hashCode ^= 397 * Adjustment.GetHashCode();
                }
                if (ChangeFromQuantity.HasValue)
                {
                    hashCode ^= 397 * ChangeFromQuantity.GetHashCode();
                }
                return hashCode;
            }
        }

        public string LocationId
        {
            get => _value_locationId!;
            set { _set_locationId = true; _value_locationId = value; }
        }

        bool IInventoryAdjustmentInputInfo.IsLocationIdSet => _set_locationId;

        public int? Adjustment
        {
            get => _value_adjustment;
            set { _set_adjustment = true; _value_adjustment = value; }
        }

        bool IInventoryAdjustmentInputInfo.IsAdjustmentSet => _set_adjustment;

        public int? ChangeFromQuantity
        {
            get => _value_changeFromQuantity;
            set { _set_changeFromQuantity = true; _value_changeFromQuantity = value; }
        }

        bool IInventoryAdjustmentInputInfo.IsChangeFromQuantitySet => _set_changeFromQuantity;
    }
}
