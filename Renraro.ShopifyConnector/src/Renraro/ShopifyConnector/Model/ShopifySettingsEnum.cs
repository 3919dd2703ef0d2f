/*
 * Keys for the settings the connector reads: time zones, access token, sync types, frequencies,
 * cron schedules, languages, RefLoc and default language.
 */
namespace Renraro.ShopifyConnector.Model;

public enum ShopifySettingsEnum
{
    TimeZone,
    ShopifyBulkUpdateMetaFields,
    ShopifyStoreAPIAccessToken,
    SyncType,
    CategorySyncType,
    MetafieldDefinitionSyncType,
    ImageSyncType,
    DeltaSyncFrequencyInMin,
    FullSyncFrequencyInMin,
    DeltaSyncCronSchedule,
    FullSyncCronSchedule,
    Languages,
    RefLoc,
    ShopifyDefaultLanguage,
    ShopifyTimeZone,
    CronScheduleTimeZone,
    AddGuidToFileName,
    VariantSortOrder,
}
