#nullable enable

using System;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductVariantPositionInput
        : IProductVariantPositionInputInfo
        , IEquatable<ProductVariantPositionInput>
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

            return Equals((ProductVariantPositionInput) obj);
        }

        public virtual bool Equals(ProductVariantPositionInput? other)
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
                Id.Equals(other.Id) && 
                object.Equals(Position, other.Position);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Position.GetHashCode();

                return hash;
            }
        }
        public string Id
        { 
            get => _value_id;
            set => (_set_id, _value_id) = (true, value);
        }
        bool IProductVariantPositionInputInfo.IsIdSet => _set_id;

        private string _value_id;
        private bool _set_id;
        public int Position
        { 
            get => _value_position;
            set => (_set_position, _value_position) = (true, value);
        }
        bool IProductVariantPositionInputInfo.IsPositionSet => _set_position;

        private int _value_position;
        private bool _set_position;
    }
}
