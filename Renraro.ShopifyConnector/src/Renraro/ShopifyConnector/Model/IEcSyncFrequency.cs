/*
 * Holds the delta and full sync intervals in minutes, their cron schedules, and the time zone for
 * those schedules.
 */
using Renraro.ShopifyConnector.Wrappers;

namespace Renraro.ShopifyConnector.Model
{
    public interface IEcSyncFrequency
    {
        int DeltaSyncFrequencyInMin { get; }
        int FullSyncFrequencyInMin { get; }
        ICronScheduleWrapper DeltaSyncCronSchedule { get; }
        ICronScheduleWrapper FullSyncCronSchedule { get; }
        TimeZoneInfo CronScheduleTimeZone { get; }
    }
}
