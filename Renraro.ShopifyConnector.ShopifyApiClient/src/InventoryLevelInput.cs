#nullable enable

using System.CodeDom.Compiler;
using System;
using System.ComponentModel.Design;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryLevelInput
        : IInventoryLevelInputInfo
        , IEquatable<InventoryLevelInput>
    {
        private int _value_availableQuantity;
        private bool _set_availableQuantity;
        private string _value_locationId;
        private bool _set_locationId;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((InventoryLevelInput)obj);
        }

        public virtual bool Equals(InventoryLevelInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

             return object.Equals(AvailableQuantity, other.AvailableQuantity) 
              && LocationId.Equals(other.LocationId);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * AvailableQuantity.GetHashCode();
                hash ^= 397 * LocationId.GetHashCode();

                return hash;
            }
        }

        public global::System.Int32 AvailableQuantity
        {
            get
            {
                return _value_availableQuantity;
            }
            set
            {
                _set_availableQuantity = true;
                _value_availableQuantity = value;
            }
        }
        bool IInventoryLevelInputInfo.IsAvailableQuantitySet
            => _set_availableQuantity;

        public global::System.String LocationId
        {
            get
            {
                return _value_locationId;
            }
            set
            {
                _set_locationId = true;
                _value_locationId = value;
            }
        }
        bool IInventoryLevelInputInfo.IsLocationIdSet
            => _set_locationId;
    }
}
