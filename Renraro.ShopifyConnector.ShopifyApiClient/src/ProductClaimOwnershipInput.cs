using System;
using System.CodeDom.Compiler;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductClaimOwnershipInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductClaimOwnershipInputInfo
        , IEquatable<ProductClaimOwnershipInput>
    {
        private bool? _value_bundles;
        private bool _set_bundles;

        public ProductClaimOwnershipInput()
        {
        }

        /// <summary>Whether the app has ownership of the associated metafield definitions for bundles.</summary>
        public bool? Bundles
        {
            get
            {
                return _value_bundles;
            }

            set
            {
                _set_bundles = true;
                _value_bundles = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductClaimOwnershipInputInfo.IsBundlesSet
        {
            get
            {
                return _set_bundles;
            }
        }

        public override bool Equals(object? obj)
        {
            if (obj is null) {
                return false;
            }

            if (ReferenceEquals(this, obj)) {
                return true;
            }

            if (obj.GetType() != GetType()) {
                return false;
            }

            return Equals((ProductClaimOwnershipInput) obj);
        }

        public virtual bool Equals(ProductClaimOwnershipInput? other)
        {
            if (other is null) {
                return false;
            }

            if (ReferenceEquals(this, other)) {
                return true;
            }

            if (other.GetType() != GetType()) {
                return false;
            }

            return Bundles.Equals(other.Bundles);
        }

        public override int GetHashCode()
        {
            int hash = 5;

            hash ^= 397 * Bundles.GetHashCode();

            return hash;
        }
    }
}
