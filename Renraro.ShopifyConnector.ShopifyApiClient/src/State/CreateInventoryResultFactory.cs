/*
 * Maps the data objects produced by CreateInventoryBuilder into the public result interfaces.
 * Create accepts only a CreateInventoryResultInfo and walks down through the payload, the user
 * error list and each user error, building the concrete classes for InventoryActivatePayload and
 * UserError and rejecting any other __typename with NotSupportedException. A null userErrors list
 * or a null message at this stage throws ArgumentNullException, while a null payload maps to a
 * null InventoryActivate.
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
    public class CreateInventoryResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateInventoryResult>
    {
        /// <summary>
        /// Reports the interface type, not the concrete CreateInventoryResult, as the result type
        /// this factory produces.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventoryResult);

        /// <summary>
        /// The snapshot argument is not read here; any info type other than
        /// CreateInventoryResultInfo throws ArgumentException.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.CreateInventoryResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateInventoryResultInfo typedInfo)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateInventoryResult(
                    MapICreateInventory_InventoryActivate(typedInfo.InventoryActivate));
            }
            throw new global::System.ArgumentException("CreateInventoryResultInfo expected.");
        }
        /// <summary>
        /// A null payload passes through as null; otherwise the typename is checked again with
        /// ordinal comparison, so data built by hand with another typename is rejected too.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate? MapICreateInventory_InventoryActivate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryActivatePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate? returnValue = null;
            if (data?.__typename.Equals("InventoryActivatePayload", global::System.StringComparison.Ordinal) == true)
            {
                // UserErrors is nullable on the data class but required by the public type, hence
                // the throw when it is null.
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateInventory_InventoryActivate_InventoryActivatePayload(
                    MapNonNullableICreateInventory_InventoryActivate_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return  returnValue;
        }

        /// <summary>
        /// Copies the entries into a new list in the same order, one mapped user error per entry;
        /// an empty input gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors>  MapNonNullableICreateInventory_InventoryActivate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var userErrors = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData userError in list)
            {
                userErrors.Add(MapNonNullableICreateInventory_InventoryActivate_UserErrors(userError));
            }

            return userErrors;
        }
        /// <summary>
        /// Only the typename UserError is accepted; Field passes through and may be null, while a
        /// null Message throws ArgumentNullException.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors  MapNonNullableICreateInventory_InventoryActivate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateInventory_InventoryActivate_UserErrors? returnValue = null;
            if (data.__typename.Equals("UserError",global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateInventory_InventoryActivate_UserErrors_UserError(
                    data.Field,
                    data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return  returnValue;
        }

        /// <summary>
        /// Non-generic interface entry point, forwarding to the typed Create with the same
        /// arguments.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
