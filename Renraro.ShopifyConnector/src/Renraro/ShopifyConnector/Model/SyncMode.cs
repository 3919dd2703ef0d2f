/*
 * Sync modes for a pass. This is a plain enum, unlike SyncTypeEnum, so exactly one mode applies.
 * Disabled covers both a wrongly maintained sync type and a failure to load from the web service.
 */
namespace Renraro.ShopifyConnector.Model
{
    public enum SyncMode
    {
        /// <summary>
        /// Sync Add, Update, Deactivate and Delete items from Shopify,if the entity is found in Renraro.
        /// (e.g. Product or Category)
        /// </summary>
        Full,
        /// <summary>
        /// Sync only updated Products and most Full Sync fields like deleting the entity from Shopify if is deleted in Renraro.
        /// (e.g. Categories do only update metafields via Delta Sync)
        /// </summary>
        Delta,
        /// <summary>
        /// SyncType is not correctly maintained or Renraro Web Service is not available or other loading error
        /// </summary>
        Disabled
    }
}
