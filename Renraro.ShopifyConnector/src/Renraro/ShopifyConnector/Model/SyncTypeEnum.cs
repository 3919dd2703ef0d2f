/*
 * A flag set of sync actions that combine with bitwise OR.
 */
namespace Renraro.ShopifyConnector.Model;

[Flags]
public enum SyncTypeEnum
{
    //Do not Sync
    NoSync = 0,
    //If not in shopify add item
    Add = 1,
    //If in shopify then Update
    Update = 2,
    Deactivate = 4,
    Delete = 8,
    /// <summary>
    /// 20 is 16 plus 4, so this value also sets the Deactivate bit, and 40 also sets Delete.
    /// </summary>
    DeactivateOnlyRenraro = 20,
    DeleteOnlyRenraro = 40,
    IgnoreImages = 64, //Don't add Image
    OnlySetPricesOnAdd = 128 // Only applies to prices. Used for another Shop being updated manually
}
