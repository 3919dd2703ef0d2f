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
    public partial class ProductOptionUpdateUserErrorData
        : IDisplayableErrorData
    {
        public ProductOptionUpdateUserErrorData(
            string __typename,
            IReadOnlyList<string>? field = default,
            string? message = default,
            ProductOptionUpdateUserErrorCode? code = default)
        {
            this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
            Field = field;
            Message = message;
            Code = code;
        }

        public string __typename { get; }
        public IReadOnlyList<string>? Field { get; }
        public string? Message { get; }
        public ProductOptionUpdateUserErrorCode? Code { get; }
    }
}
