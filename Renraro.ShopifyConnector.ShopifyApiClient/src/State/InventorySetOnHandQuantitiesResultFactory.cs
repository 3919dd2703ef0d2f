/*
 * Maps the builder's InventorySetOnHandQuantitiesPayloadData into the public result interfaces for
 * the on-hand quantity mutation. Create unwraps the result info, then maps the payload, its user
 * error list and each user error in turn into concrete classes chosen by __typename; any other
 * typename throws NotSupportedException. A null payload maps to null, while a null user error list
 * or message throws ArgumentNullException, so mapped results always carry a list and every error a
 * message.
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
    public class InventorySetOnHandQuantitiesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesResult>
    {
        /// <summary>
        /// Declares IInventorySetOnHandQuantitiesResult, the interface, as the produced result type
        /// rather than the concrete class that Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantitiesResult);

        /// <summary>
        /// Accepts only an InventorySetOnHandQuantitiesResultInfo, and anything else throws
        /// ArgumentException; snapshot is not read here.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesResultInfo typedInfo)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesResult(
                    MapIInventorySetOnHandQuantities_InventorySetOnHandQuantities(typedInfo.InventorySetOnHandQuantities));
            }
            throw new global::System.ArgumentException("InventorySetOnHandQuantitiesResultInfo expected.");
        }
        /// <summary>
        /// Returns null for a null payload, so a response without the field yields a result whose
        /// payload is null instead of an error.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities? MapIInventorySetOnHandQuantities_InventorySetOnHandQuantities(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesPayloadData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities? returnValue = null;
            if (data?.__typename.Equals("InventorySetOnHandQuantitiesPayload", global::System.StringComparison.Ordinal) == true)
            {
                // UserErrors must be non-null here; data from the builder always has it, while
                // hand-built data left with the default null throws ArgumentNullException.
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantities_InventorySetOnHandQuantities_InventorySetOnHandQuantitiesPayload(
                    MapNonNullableIInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return  returnValue;
        }

        /// <summary>
        /// Maps each entry in order into a new list; two data entries give two mapped errors in the
        /// same positions, and an empty list maps to an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors>  MapNonNullableIInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var userErrors = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData userError in list)
            {
                userErrors.Add(MapNonNullableIInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors(userError));
            }

            return userErrors;
        }
        /// <summary>
        /// Accepts only the typename InventorySetOnHandQuantitiesUserError; Field is passed
        /// through, null included, and a null Message throws ArgumentNullException.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors  MapNonNullableIInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventorySetOnHandQuantitiesUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IInventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors? returnValue = null;
            if (data.__typename.Equals("InventorySetOnHandQuantitiesUserError",global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantities_InventorySetOnHandQuantities_UserErrors_InventorySetOnHandQuantitiesUserError(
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
        /// Untyped IOperationResultDataFactory entry point, forwarding to the typed Create and
        /// returning its result as object.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
