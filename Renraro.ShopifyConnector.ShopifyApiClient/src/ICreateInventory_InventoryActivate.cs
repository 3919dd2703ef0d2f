/*
 * Payload of the activation call; the result factory refuses a missing userErrors list, so
 * UserErrors is non-null here and may be empty.
 */
#pragma warning disable CS1591
#pragma warning disable CS8618
#pragma warning disable CS0169
#pragma warning disable CA1011
#nullable enable

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ICreateInventory_InventoryActivate
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors>   UserErrors { get; }
    }
}
