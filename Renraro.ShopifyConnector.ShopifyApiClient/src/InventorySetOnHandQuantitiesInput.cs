#nullable enable

using System;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using System.Collections.Generic;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetOnHandQuantitiesInputInputValueFormatter
        : IInputObjectFormatter
    {
        public string TypeName { get; } = "InventorySetOnHandQuantitiesInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _inventorySetQuantityInputFormatter = serializerResolver.GetInputValueFormatter("InventorySetQuantityInput");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not InventorySetOnHandQuantitiesInput runtimeInput || runtimeValue is not IInventorySetOnHandQuantitiesInputInfo runtimeInputInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var inputFields = new List<KeyValuePair<string, object?>>();

            if(runtimeInputInfo.IsReasonSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("reason", FormatReason(runtimeInput.Reason)));
            }

            if(runtimeInputInfo.IsReferenceDocumentUriSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("referenceDocumentUri", FormatReferenceDocumentUri(runtimeInput.ReferenceDocumentUri)));
            }

            if(runtimeInputInfo.IsSetQuantitiesSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("setQuantities", FormatSetQuantities(runtimeInput.SetQuantities)));
            }

            return inputFields;
        }

        private object? FormatReason(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatReferenceDocumentUri(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatSetQuantities(IReadOnlyList<InventorySetQuantityInput> input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            var list = new List<object?>();

            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new ArgumentNullException(nameof(input_elm));
                }

                list.Add(_inventorySetQuantityInputFormatter.Format(input_elm));
            }

            return list;
        }

        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _inventorySetQuantityInputFormatter = default!;
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetOnHandQuantitiesInput
        : IInventorySetOnHandQuantitiesInputInfo
        , IEquatable<InventorySetOnHandQuantitiesInput>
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

            return Equals((InventorySetOnHandQuantitiesInput) obj);
        }

        public virtual bool Equals(InventorySetOnHandQuantitiesInput? other)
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

            if (!(ReferenceDocumentUri is null && other.ReferenceDocumentUri is null || ReferenceDocumentUri is not null && ReferenceDocumentUri.Equals(other.ReferenceDocumentUri)))
            {
                return false;
            }

            return ComparisonHelper.SequenceEqual<InventorySetQuantityInput>(SetQuantities, other.SetQuantities);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * Reason.GetHashCode();

                if (ReferenceDocumentUri is not null)
                {
                    hash ^= 397 * ReferenceDocumentUri.GetHashCode();
                }

                foreach (var item in SetQuantities)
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
        bool IInventorySetOnHandQuantitiesInputInfo.IsReasonSet => _set_reason;

        private string _value_reason = default!;
        private bool _set_reason;
        public string? ReferenceDocumentUri
        { 
            get => _value_referenceDocumentUri;
            set => (_set_referenceDocumentUri, _value_referenceDocumentUri) = (true, value);
        }
        bool IInventorySetOnHandQuantitiesInputInfo.IsReferenceDocumentUriSet => _set_referenceDocumentUri;

        private string? _value_referenceDocumentUri;
        private bool _set_referenceDocumentUri;
        public IReadOnlyList<InventorySetQuantityInput> SetQuantities
        { 
            get => _value_setQuantities;
            set => (_set_setQuantities, _value_setQuantities) = (true, value);
        }
        bool IInventorySetOnHandQuantitiesInputInfo.IsSetQuantitiesSet => _set_setQuantities;

        private IReadOnlyList<InventorySetQuantityInput> _value_setQuantities = default!;
        private bool _set_setQuantities;
    }
}
