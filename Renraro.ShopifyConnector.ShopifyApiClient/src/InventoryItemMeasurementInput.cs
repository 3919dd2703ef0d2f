using System;
using System.CodeDom.Compiler;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient.Json;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryItemMeasurementInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IInventoryItemMeasurementInputInfo
        , global::System.IEquatable<InventoryItemMeasurementInput>
    {
        WeightInput? _value_weight;
        bool _set_weight;
        string? _value_shippingPackageId;
        bool _set_shippingPackageId;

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

            return Equals((InventoryItemMeasurementInput)obj);
        }

        public virtual bool Equals(InventoryItemMeasurementInput? other)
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

            return (
                    Weight is null && other.Weight is null
                    ||
                    Weight is not null
                    &&
                    Weight.Equals(other.Weight)
                )
                && (
                    ShippingPackageId is null && other.ShippingPackageId is null
                    ||
                    ShippingPackageId is not null
                    &&
                    ShippingPackageId.Equals(other.ShippingPackageId)
                );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                if (Weight is not null)
                {
                    hashCode ^= 397 * Weight.GetHashCode();
                }
                if (ShippingPackageId is not null)
                {
                    hashCode ^= 397 * ShippingPackageId.GetHashCode();
                }
                return hashCode;
            }
        }

        public WeightInput? Weight
        {
            get => _value_weight;
            set { _set_weight = true; _value_weight = value; }
        }

        bool IInventoryItemMeasurementInputInfo.IsWeightSet => _set_weight;

        public string? ShippingPackageId
        {
            get => _value_shippingPackageId;
            set { _set_shippingPackageId = true; _value_shippingPackageId = value; }
        }

        bool IInventoryItemMeasurementInputInfo.IsShippingPackageIdSet => _set_shippingPackageId;
    }
}
