/*
 * Data carrier for an inventorySetOnHandQuantities payload, holding the matched __typename and the
 * user error data list passed on to InventorySetOnHandQuantitiesResultFactory.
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
    public class InventorySetOnHandQuantitiesPayloadData
    {
        /// <summary>
        /// A null __typename throws ArgumentNullException; userErrors may be omitted and defaults
        /// to null, which the result factory then rejects with ArgumentNullException.
        /// </summary>
        public InventorySetOnHandQuantitiesPayloadData(string __typename, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData>? userErrors = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            UserErrors = userErrors;
        }

        public string __typename { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData>? UserErrors { get; }
    }
}
