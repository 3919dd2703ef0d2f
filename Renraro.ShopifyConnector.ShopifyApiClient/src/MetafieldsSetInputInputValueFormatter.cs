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
    public class MetafieldsSetInputInputValueFormatter
        : IInputObjectFormatter
    {
        public string TypeName { get; } = "MetafieldsSetInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not MetafieldsSetInput runtimeInput || runtimeValue is not IMetafieldsSetInputInfo runtimeInputInfo)
            {
                throw new ArgumentException("runtimeValue");
            }

            var inputFields = new List<KeyValuePair<string, object?>>();

            if(runtimeInputInfo.IsOwnerIdSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("ownerId", FormatOwnerId(runtimeInput.OwnerId)));
            }

            if(runtimeInputInfo.IsNamespaceSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("namespace", FormatNamespace(runtimeInput.Namespace)));
            }

            if(runtimeInputInfo.IsKeySet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("key", FormatKey(runtimeInput.Key)));
            }

            if(runtimeInputInfo.IsValueSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("value", FormatValue(runtimeInput.Value)));
            }

            if(runtimeInputInfo.IsCompareDigestSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("compareDigest", FormatCompareDigest(runtimeInput.CompareDigest)));
            }

            if(runtimeInputInfo.IsTypeSet)
            {
                inputFields.Add(new KeyValuePair<string, object?>("type", FormatType(runtimeInput.Type)));
            }

            return inputFields;
        }

        private object? FormatOwnerId(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatNamespace(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatKey(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatValue(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatCompareDigest(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatType(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _stringFormatter = default!;
    }
}
