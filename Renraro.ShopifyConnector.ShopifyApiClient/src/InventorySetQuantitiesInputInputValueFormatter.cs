#nullable enable

using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetQuantitiesInputInputValueFormatter
        : IInputObjectFormatter
    {
        public string TypeName { get; } = "InventorySetQuantitiesInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _inventoryQuantityInputFormatter = serializerResolver.GetInputValueFormatter("InventoryQuantityInput");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not InventorySetQuantitiesInput runtimeInput || runtimeValue is not IInventorySetQuantitiesInputInfo runtimeInputInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var inputFields = new List<KeyValuePair<string, object?>>();

            if(runtimeInputInfo.IsReasonSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("reason", FormatReason(runtimeInput.Reason)));
            }

            if(runtimeInputInfo.IsNameSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("name", FormatName(runtimeInput.Name)));
            }

            if(runtimeInputInfo.IsReferenceDocumentUriSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("referenceDocumentUri", FormatReferenceDocumentUri(runtimeInput.ReferenceDocumentUri)));
            }

            if(runtimeInputInfo.IsQuantitiesSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("quantities", FormatQuantities(runtimeInput.Quantities)));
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

        private object? FormatName(string input)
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

        private object? FormatQuantities(IReadOnlyList<InventoryQuantityInput> input)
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

                list.Add(_inventoryQuantityInputFormatter.Format(input_elm));
            }

            return list;
        }

        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _inventoryQuantityInputFormatter = default!;
    }
}
