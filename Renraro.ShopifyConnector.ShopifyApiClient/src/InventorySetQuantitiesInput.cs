#nullable enable

using System;
using StrawberryShake;
using StrawberryShake.Internal;
using System.Collections.Generic;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetQuantitiesInput
        : IInventorySetQuantitiesInputInfo
        , IEquatable<InventorySetQuantitiesInput>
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

            return Equals((InventorySetQuantitiesInput) obj);
        }

        public virtual bool Equals(InventorySetQuantitiesInput? other)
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

            if (!Reason.Equals(other.Reason))
            {
                return false;
            }

            if (!Name.Equals(other.Name))
            {
                return false;
            }

            if (!(ReferenceDocumentUri is null && other.ReferenceDocumentUri is null || ReferenceDocumentUri is not null && ReferenceDocumentUri.Equals(other.ReferenceDocumentUri)))
            {
                return false;
            }

            return StrawberryShake.
            Internal.
            ComparisonHelper.
            SequenceEqual<InventoryQuantityInput>(Quantities, other.Quantities);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                
                    hash ^= 397 * Reason.GetHashCode();

                    hash ^= 397 * Name.GetHashCode();

                if (ReferenceDocumentUri is not null)
                {
                    hash ^= 397 * ReferenceDocumentUri.GetHashCode();
                }
                
                foreach (var item in Quantities)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
        public string Reason
        { 
            get => _value_reason;
            set => (_set_reason, _value_reason) = (true, value);
        }
        bool IInventorySetQuantitiesInputInfo.IsReasonSet => _set_reason;

        private string _value_reason;
        private bool _set_reason;
        public string Name
        { 
            get => _value_name;
            set => (_set_name, _value_name) = (true, value);
        }
        bool IInventorySetQuantitiesInputInfo.IsNameSet => _set_name;

        private string _value_name;
        private bool _set_name;
        public string? ReferenceDocumentUri
        { 
            get => _value_referenceDocumentUri;
            set => (_set_referenceDocumentUri, _value_referenceDocumentUri) = (true, value);
        }
        bool IInventorySetQuantitiesInputInfo.IsReferenceDocumentUriSet => _set_referenceDocumentUri;

        private string? _value_referenceDocumentUri;
        private bool _set_referenceDocumentUri;
        public IReadOnlyList<InventoryQuantityInput> Quantities
        { 
            get => _value_quantities;
            set => (_set_quantities, _value_quantities) = (true, value);
        }
        bool IInventorySetQuantitiesInputInfo.IsQuantitiesSet => _set_quantities;

        private IReadOnlyList<InventoryQuantityInput> _value_quantities;
        private bool _set_quantities;
    }
}
