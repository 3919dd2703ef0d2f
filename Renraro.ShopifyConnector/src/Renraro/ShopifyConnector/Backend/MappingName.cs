/*
 * Names the mapped backend fields: the ID, the key, the sync fields and the variant dimension.
 */
namespace Renraro.ShopifyConnector.Backend
{
    public enum MappingName
    {
        Id,
        Key,
        SyncID,
        SyncDate,
        SyncMsg,
        SyncCollection,
        VariantDimension
    }
}
