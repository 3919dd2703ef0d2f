/*
 * Reports which fields of the on-hand quantities input were explicitly assigned, separate from the
 * values themselves.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
internal interface IInventorySetOnHandQuantitiesInputInfo
{
    bool IsReasonSet { get; }

    bool IsReferenceDocumentUriSet { get; }

    bool IsSetQuantitiesSet { get; }
}
