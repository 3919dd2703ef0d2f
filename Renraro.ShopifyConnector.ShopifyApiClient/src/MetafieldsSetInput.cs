#nullable enable

using System;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MetafieldsSetInput
        : IMetafieldsSetInputInfo
        , IEquatable<MetafieldsSetInput>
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

            return Equals((MetafieldsSetInput) obj);
        }

        public virtual bool Equals(MetafieldsSetInput? other)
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

            if (!OwnerId.Equals(other.OwnerId))
            {
                return false;
            }

            if (!(Namespace is null && other.Namespace is null || Namespace is not null && Namespace.Equals(other.Namespace)))
            {
                return false;
            }

            if (!Key.Equals(other.Key))
            {
                return false;
            }

            if (!Value.Equals(other.Value))
            {
                return false;
            }

            if (!(CompareDigest is null && other.CompareDigest is null || CompareDigest is not null && CompareDigest.Equals(other.CompareDigest)))
            {
                return false;
            }

            return Type is null && other.Type is null || Type is not null && Type.Equals(other.Type);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                    hash ^= 397 * OwnerId.GetHashCode();

                if (Namespace is not null)
                {
                    hash ^= 397 * Namespace.GetHashCode();
                }
                
                    hash ^= 397 * Key.GetHashCode();

                    hash ^= 397 * Value.GetHashCode();

                if (CompareDigest is not null)
                {
                    hash ^= 397 * CompareDigest.GetHashCode();
                }

                if (Type is not null)
                {
                    hash ^= 397 * Type.GetHashCode();
                }

                return hash;
            }
        }
        public string OwnerId
        { 
            get => _value_ownerId;
            set => (_set_ownerId, _value_ownerId) = (true, value);
        }
        bool IMetafieldsSetInputInfo.IsOwnerIdSet => _set_ownerId;

        private string _value_ownerId;
        private bool _set_ownerId;
        public string? Namespace
        { 
            get => _value_namespace;
            set => (_set_namespace, _value_namespace) = (true, value);
        }
        bool IMetafieldsSetInputInfo.IsNamespaceSet => _set_namespace;

        private string? _value_namespace;
        private bool _set_namespace;
        public string Key
        { 
            get => _value_key;
            set => (_set_key, _value_key) = (true, value);
        }
        bool IMetafieldsSetInputInfo.IsKeySet => _set_key;

        private string _value_key;
        private bool _set_key;
        public string Value
        { 
            get => _value_value;
            set => (_set_value, _value_value) = (true, value);
        }
        bool IMetafieldsSetInputInfo.IsValueSet => _set_value;

        private string _value_value;
        private bool _set_value;
        public string? CompareDigest
        { 
            get => _value_compareDigest;
            set => (_set_compareDigest, _value_compareDigest) = (true, value);
        }
        bool IMetafieldsSetInputInfo.IsCompareDigestSet => _set_compareDigest;

        private string? _value_compareDigest;
        private bool _set_compareDigest;
        public string? Type
        { 
            get => _value_type;
            set => (_set_type, _value_type) = (true, value);
        }
        bool IMetafieldsSetInputInfo.IsTypeSet => _set_type;

        private string? _value_type;
        private bool _set_type;
    }
}
