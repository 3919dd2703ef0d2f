/*
 * Describes one problem reported by a media operation, as an IDisplayableErrorData with a field
 * path and a message. ProductCreateMediaPayloadData and ProductDeleteMediaPayloadData both carry
 * lists of it alongside their general UserErrors lists.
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
    public class MediaUserErrorData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDisplayableErrorData
    {
        public MediaUserErrorData(
            string @__typename,
            global::System.Collections.Generic.IReadOnlyList<string>? @field = default,
            string? @message = default)
        {
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            // Field is a list of strings rather than a single name; both it and Message may be
            // null, so display code needs a fallback.
            this.Field = @field;
            this.Message = @message;
        }

        public string __typename { get; }

        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        public string? Message { get; }
    }
}
