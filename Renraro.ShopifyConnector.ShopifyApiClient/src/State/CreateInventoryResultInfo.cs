/*
 * Holds the deserialized activation payload between CreateInventoryBuilder and
 * CreateInventoryResultFactory, with no entity IDs and a fixed version.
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
    public class CreateInventoryResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The payload can be null at runtime even though the parameter is non-nullable, because
        /// BuildData passes null when inventoryActivate is missing.
        /// </summary>
        public CreateInventoryResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryActivatePayloadData inventoryActivate)
        {
            InventoryActivate = inventoryActivate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryActivatePayloadData InventoryActivate { get; }
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        /// <summary>
        /// Returns a new info around the same payload; the version argument is not stored, so
        /// Version stays 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
            => new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateInventoryResultInfo(InventoryActivate);
    }
}
