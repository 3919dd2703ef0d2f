using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductClaimOwnershipInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
        , StrawberryShake.Serialization.IInputValueFormatter
        , StrawberryShake.Serialization.ISerializer
    {
        private IInputValueFormatter _booleanFormatter = null!;

        public string TypeName { get; } = "ProductClaimOwnershipInput";

        public void Initialize(
            StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductClaimOwnershipInput? input =
                runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.ProductClaimOwnershipInput;
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductClaimOwnershipInputInfo? stateInfo =
                runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductClaimOwnershipInputInfo;

            if (input is null
                || stateInfo is null)
            {
                throw new ArgumentException("runtimeValue");
            }

            var fields = new List<KeyValuePair<string, object?>>();

            if (stateInfo.IsBundlesSet)
            {
                fields.Add(new KeyValuePair<string, object?>("bundles", FormatBundles(input.Bundles)));
            }

            return fields;
        }

        private object? FormatBundles(bool? input)
        {
            if (input is null)
            {
                return input;
            }

            return _booleanFormatter.Format(input);
        }
    }
}
