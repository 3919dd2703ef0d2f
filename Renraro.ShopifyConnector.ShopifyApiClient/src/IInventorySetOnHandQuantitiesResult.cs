/*
 * Describes the shape of the mutation's response. The result wraps the mutation payload, which
 * exposes only a list of user errors, and each error carries a message and an optional field list.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IInventorySetOnHandQuantitiesResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities InventorySetOnHandQuantities { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IInventorySetOnHandQuantities_InventorySetOnHandQuantities
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors> UserErrors { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors
    {
        /// <summary>
        /// Field is nullable while Message is not, so consumers must check Field before reading its
        /// entries but can read Message directly.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }

        string Message { get; }
    }
}
