/*
 * Data for one InventorySetOnHandQuantitiesUserError, exposed through the IDisplayableErrorData
 * interface: its typename, an optional field list and a message.
 */
#pragma warning disable CS1591
#pragma warning disable CS8618
#pragma warning disable CS0169
#pragma warning disable CA1011
#nullable enable

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventorySetOnHandQuantitiesUserErrorData : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IDisplayableErrorData
    {
        /// <summary>
        /// Only __typename is required, and a null value throws ArgumentNullException; field and
        /// message default to null, and the result factory later rejects a null message.
        /// </summary>
        public InventorySetOnHandQuantitiesUserErrorData(string __typename, global::System.Collections.Generic.IReadOnlyList<string>? @field = null, string? message = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Field = @field;
            Message = message;
        }

        public string __typename { get; }
        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }
        public string? Message { get; }
    }
}
