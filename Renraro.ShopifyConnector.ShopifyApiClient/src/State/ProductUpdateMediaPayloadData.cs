#nullable enable

using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class ProductUpdateMediaPayloadData
    {
        public ProductUpdateMediaPayloadData(
            string __typename,
            IReadOnlyList<MediaUserErrorData>? mediaUserErrors = default,
            IReadOnlyList<UserErrorData>? userErrors = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            MediaUserErrors = mediaUserErrors;
            UserErrors = userErrors;
        }

        public string __typename { get; }
        public IReadOnlyList<MediaUserErrorData>? MediaUserErrors { get; }
        public IReadOnlyList<UserErrorData>? UserErrors { get; }
    }
}
