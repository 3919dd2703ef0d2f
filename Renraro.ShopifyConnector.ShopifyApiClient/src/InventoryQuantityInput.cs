#nullable enable

using System;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryQuantityInput
        : IInventoryQuantityInputInfo
        , IEquatable<InventoryQuantityInput>
    {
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

            return Equals((InventoryQuantityInput) obj);
        }

        public virtual bool Equals(InventoryQuantityInput? other)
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
                InventoryItemId.Equals(other.InventoryItemId) && 
                LocationId.Equals(other.LocationId) && 
                object.Equals(Quantity, other.Quantity) && 
                object.Equals(ChangeFromQuantity, other.ChangeFromQuantity);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * InventoryItemId.GetHashCode();
                hash ^= 397 * LocationId.GetHashCode();
                hash ^= 397 * Quantity.GetHashCode();

                if (ChangeFromQuantity is not null)
                {
                    hash ^= 397 * ChangeFromQuantity.GetHashCode();
                }

                return hash;
            }
        }
        public string InventoryItemId
        { 
            get => _value_inventoryItemId;
            set => (_set_inventoryItemId, _value_inventoryItemId) = (true, value);
        }
        bool IInventoryQuantityInputInfo.IsInventoryItemIdSet => _set_inventoryItemId;

        private string _value_inventoryItemId;
        private bool _set_inventoryItemId;
        public string LocationId
        { 
            get => _value_locationId;
            set => (_set_locationId, _value_locationId) = (true, value);
        }
        bool IInventoryQuantityInputInfo.IsLocationIdSet => _set_locationId;

        private string _value_locationId;
        private bool _set_locationId;
        public int Quantity
        { 
            get => _value_quantity;
            set => (_set_quantity, _value_quantity) = (true, value);
        }
        bool IInventoryQuantityInputInfo.IsQuantitySet => _set_quantity;

        private int _value_quantity;
        private bool _set_quantity;
        public int? ChangeFromQuantity
        { 
            get => _value_changeFromQuantity;
            set => (_set_changeFromQuantity, _value_changeFromQuantity) = (true, value);
        }
        bool IInventoryQuantityInputInfo.IsChangeFromQuantitySet => _set_changeFromQuantity;

        private int? _value_changeFromQuantity;
        private bool _set_changeFromQuantity;
    }
}
