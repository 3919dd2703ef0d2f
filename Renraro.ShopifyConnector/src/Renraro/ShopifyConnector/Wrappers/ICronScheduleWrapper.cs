/*
 * Returns the next scheduled time from baseTime in timeZone, or null if there is none.
 */
namespace Renraro.ShopifyConnector.Wrappers;

public interface ICronScheduleWrapper
{
    DateTimeOffset? GetNextOccurrence(DateTimeOffset baseTime, TimeZoneInfo timeZone);
}
