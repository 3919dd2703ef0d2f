#nullable enable

using System;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MoveInput
        : IMoveInputInfo
        , IEquatable<MoveInput>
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

            return Equals((MoveInput) obj);
        }

        public virtual bool Equals(MoveInput? other)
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
                NewPosition.Equals(other.NewPosition);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * NewPosition.GetHashCode();

                return hash;
            }
        }
        public string Id
        { 
            get => _value_id;
            set => (_set_id, _value_id) = (true, value);
        }
        bool IMoveInputInfo.IsIdSet => _set_id;

        private string _value_id;
        private bool _set_id;
        public string NewPosition
        { 
            get => _value_newPosition;
            set => (_set_newPosition, _value_newPosition) = (true, value);
        }
        bool IMoveInputInfo.IsNewPositionSet => _set_newPosition;

        private string _value_newPosition;
        private bool _set_newPosition;
    }
}
