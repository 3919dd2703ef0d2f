#nullable enable

using System;
using StrawberryShake;
using StrawberryShake.Serialization;
using System.Collections.Generic;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetQuantityInputInputValueFormatter
        : IInputObjectFormatter
    {
        public string TypeName { get; } = "InventorySetQuantityInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not InventorySetQuantityInput runtimeInput || runtimeValue is not IInventorySetQuantityInputInfo runtimeInputInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var inputFields = new List<KeyValuePair<string, object?>>();

            if(runtimeInputInfo.IsInventoryItemIdSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("inventoryItemId", FormatInventoryItemId(runtimeInput.InventoryItemId)));
            }

            if(runtimeInputInfo.IsLocationIdSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("locationId", FormatLocationId(runtimeInput.LocationId)));
            }

            if(runtimeInputInfo.IsQuantitySet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("quantity", FormatQuantity(runtimeInput.Quantity)));
            }

            return inputFields;
        }

        private object? FormatInventoryItemId(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatLocationId(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatQuantity(int input)
        {
            return _intFormatter.Format(input);
        }

        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _intFormatter = default!;
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetQuantityInput
        : IInventorySetQuantityInputInfo
        , IEquatable<InventorySetQuantityInput>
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

            return Equals((InventorySetQuantityInput) obj);
        }

        public virtual bool Equals(InventorySetQuantityInput? other)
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

            return InventoryItemId.Equals(other.InventoryItemId)
                && LocationId.Equals(other.LocationId)
                && Quantity == other.Quantity;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * InventoryItemId.GetHashCode();

                hash ^= 397 * LocationId.GetHashCode();

                hash ^= 397 * Quantity.GetHashCode();

                return hash;
            }
        }
        public string InventoryItemId
        { 
            get => _value_inventoryItemId;
            set => (_set_inventoryItemId, _value_inventoryItemId) = (true, value);
        }
        bool IInventorySetQuantityInputInfo.IsInventoryItemIdSet => _set_inventoryItemId;

        private string _value_inventoryItemId = default!;
        private bool _set_inventoryItemId;
        public string LocationId
        { 
            get => _value_locationId;
            set => (_set_locationId, _value_locationId) = (true, value);
        }
        bool IInventorySetQuantityInputInfo.IsLocationIdSet => _set_locationId;

        private string _value_locationId = default!;
        private bool _set_locationId;
        public int Quantity
        { 
            get => _value_quantity;
            set => (_set_quantity, _value_quantity) = (true, value);
        }
        bool IInventorySetQuantityInputInfo.IsQuantitySet => _set_quantity;

        private int _value_quantity;
        private bool _set_quantity;
    }
}
