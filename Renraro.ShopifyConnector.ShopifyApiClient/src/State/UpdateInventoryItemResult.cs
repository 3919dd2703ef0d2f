/*
 * Maps the stored data of an UpdateInventoryItem operation result into typed result objects.
 * UpdateInventoryItemResultFactory.Create accepts only an UpdateInventoryItemResultInfo and maps
 * its payload, the updated inventory item, and the user-error list, each requiring an exact
 * ordinal __typename match or throwing NotSupportedException. The payload and the inventory item
 * may be null. A present item must have an id, and every user error must have a message.
 */
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Holds no fields. Each Create call builds a new result from the info it is given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItemResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItemResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public UpdateInventoryItemResultFactory()
        {
        }

        /// <summary>
        /// Reachable only through the non-generic interface. It names IUpdateInventoryItemResult,
        /// not the concrete type that the typed Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
        {
            get { return typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItemResult); }
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItemResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null or foreign info fails this pattern and throws ArgumentException.
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItemResultInfo info)
            {
                throw new global::System.ArgumentException("UpdateInventoryItemResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItemResult(
                MapIUpdateInventoryItem_InventoryItemUpdate(info.InventoryItemUpdate));
        }

        /// <summary>
        /// Null payload maps to null. A present payload must be typed exactly
        /// InventoryItemUpdatePayload. Its inventory item may be null, but its user-error list must
        /// be present.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItem_InventoryItemUpdate? MapIUpdateInventoryItem_InventoryItemUpdate(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemUpdatePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItem_InventoryItemUpdate item;
            if (data?.__typename.Equals("InventoryItemUpdatePayload", global::System.StringComparison.Ordinal) == true)
            {
                // The inventory item is mapped first, so a missing error list throws only after
                // that step succeeded, and no payload object results.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload(
                    MapIUpdateInventoryItem_InventoryItemUpdate_InventoryItem(data.InventoryItem),
                    MapNonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        /// <summary>
        /// Maps the updated inventory item. Null maps to null, and a present item keeps only its
        /// id, which must be non-null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItem_InventoryItemUpdate_InventoryItem? MapIUpdateInventoryItem_InventoryItemUpdate_InventoryItem(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItem_InventoryItemUpdate_InventoryItem item;
            // Ordinal match, so only the exact typename InventoryItem is accepted.
            if (data?.__typename.Equals("InventoryItem", global::System.StringComparison.Ordinal) == true)
            {
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItem_InventoryItemUpdate_InventoryItem_InventoryItem(
                    id: data.Id ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        /// <summary>
        /// Rejects a null list and otherwise maps each error in order. An empty list gives an empty
        /// result, meaning no errors.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItem_InventoryItemUpdate_UserErrors>? MapNonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrorsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.UserErrorData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItem_InventoryItemUpdate_UserErrors>();
            // One error that fails to map stops the loop and aborts the whole Create.
            for (var i = 0; i < list.Count; i++)
            {
                result.Add(
                    MapNonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrors(
                        list[i]));
            }
            return result;
        }

        /// <summary>
        /// Maps one UserError. Only Message is read and it is required. Field from the data is not
        /// copied into the result.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItem_InventoryItemUpdate_UserErrors MapNonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrors(
            global::Renraro.ShopifyConnector.ShopifyApiClient.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateInventoryItem_InventoryItemUpdate_UserErrors item;
            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItem_InventoryItemUpdate_UserErrors_UserError(
                    message: data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }
        /// <summary>
        /// Forwards to the typed Create, so both entry points behave the same.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Immutable holder of the raw InventoryItemUpdate payload, which may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItemResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateInventoryItemResultInfo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemUpdatePayloadData? inventoryItemUpdate)
        {
            InventoryItemUpdate = inventoryItemUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemUpdatePayloadData? InventoryItemUpdate { get; }

        /// <summary>
        /// Always empty, since the payload is held inline.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
        {
            get
            {
                return global::System.Array.Empty<global::StrawberryShake.EntityId>();
            }
        }

        public ulong Version
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns a copy with the same payload. The version argument is not kept, so Version stays
        /// 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItemResultInfo(
                InventoryItemUpdate);
        }
    }
}
