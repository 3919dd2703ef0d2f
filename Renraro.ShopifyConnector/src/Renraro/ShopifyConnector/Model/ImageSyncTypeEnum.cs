/*
 * Image sync flags. NoSync is zero, so HasFlag(NoSync) is always true.
 */
namespace Renraro.ShopifyConnector.Model;

[Flags]
public enum ImageSyncTypeEnum
{
    NoSync = 0,
    CreateIfDuplicate = 1,
    SkipIfDuplicate = 2
}
