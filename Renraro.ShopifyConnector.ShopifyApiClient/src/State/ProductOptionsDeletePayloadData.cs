/*
 * Carries the result of removing product options as just a list of
 * ProductOptionsDeleteUserErrorData. Unlike the create payload it returns no ProductData, so the
 * product's remaining options cannot be read from this object.
 */
#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductOptionsDeletePayloadData
    {
        public ProductOptionsDeletePayloadData(
            string @__typename,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsDeleteUserErrorData>? @userErrors = default)
        {
            // A null type name throws ArgumentNullException; a null UserErrors is accepted and
            // differs from an empty list, which is the only other outcome this object can report
            // besides listed errors.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.UserErrors = @userErrors;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductOptionsDeleteUserErrorData>? UserErrors { get; }
    }
}
