/*
 * Tracks when the next full and delta synchronizations are due and which kind runs next.
 * UpdateNextSync derives both due times from last run times, intervals and cron schedules, then
 * sets Mode; UpdateLastSyncDates stamps the last run for that Mode, so it relies on a prior
 * UpdateNextSync. Changing a due time or the mode clears StopLoggingNextSynchronizationTime.
 */
using Renraro.ShopifyConnector.Wrappers;
using System.Data.SqlTypes;

namespace Renraro.ShopifyConnector.Model;

public class RuntimeVariables
{
    /// <summary>
    /// minimumTime makes an interval schedule with no previous run due at once; startupTime is the
    /// cron base before any run.
    /// </summary>
    private readonly DateTimeOffset minimumTime;
    private readonly DateTimeOffset startupTime;

    private SyncMode _mode;

    private DateTimeOffset nextDeltaSync;
    public DateTimeOffset NextDeltaSync
    {
        get => nextDeltaSync;
        set  
        { 
            // Only a real change clears the flag, so setting the same time again keeps logging
            // suppressed.
            if (nextDeltaSync != value) 
            {
                nextDeltaSync = value;
                StopLoggingNextSynchronizationTime = false;
            }
        }
    }

    private DateTimeOffset nextFullSync;
    public DateTimeOffset NextFullSync
    {
        get => nextFullSync;
        set 
        {
            if (nextFullSync != value) 
            {
                nextFullSync = value;
                StopLoggingNextSynchronizationTime = false;
            }
        }
    }

    public DateTimeOffset? LastDeltaSync { get; set; }

    public DateTimeOffset? LastFullSync { get; set; }

    public SyncMode Mode
    { 
        get => _mode;
        set
        {
            if (_mode != value)
            {
                _mode = value;
                StopLoggingNextSynchronizationTime = false;
            }
        }
    }

    public bool StopLoggingNextSynchronizationTime { get; set; }

    /// <summary>
    /// When nothing is scheduled both times are DateTimeOffset.MaxValue, so this stays false.
    /// </summary>
    public bool NeedUpdate => NextDeltaSync < DateTimeOffset.UtcNow || NextFullSync < DateTimeOffset.UtcNow;

    public void UpdateNextSync(IEcSyncFrequency syncFrequency)
    {
        // Each due time is the earlier of last run plus the interval (minimumTime if never run,
        // MaxValue if the interval is 0 or less) and the next cron occurrence after the last run
        // or startup (MaxValue without a cron). Example: last full sync 10:00, interval 60, next
        // cron 10:30 gives 10:30.
        NextFullSync = (DateTimeOffset.Compare(
                            syncFrequency.FullSyncFrequencyInMin > 0 ? LastFullSync?.AddMinutes(syncFrequency.FullSyncFrequencyInMin) ?? minimumTime : DateTimeOffset.MaxValue,
                            syncFrequency.FullSyncCronSchedule?.GetNextOccurrence(LastFullSync ?? startupTime, syncFrequency.CronScheduleTimeZone) ?? DateTimeOffset.MaxValue
                        ) < 0) 
                        ? 
                        (syncFrequency.FullSyncFrequencyInMin > 0 ? LastFullSync?.AddMinutes(syncFrequency.FullSyncFrequencyInMin) ?? minimumTime : DateTimeOffset.MaxValue) 
                        : 
                        (syncFrequency.FullSyncCronSchedule?.GetNextOccurrence(LastFullSync ?? startupTime, syncFrequency.CronScheduleTimeZone) ?? DateTimeOffset.MaxValue);
        
        NextDeltaSync = (DateTimeOffset.Compare(
                            syncFrequency.DeltaSyncFrequencyInMin > 0 ? LastDeltaSync?.AddMinutes(syncFrequency.DeltaSyncFrequencyInMin) ?? minimumTime : DateTimeOffset.MaxValue,
                            syncFrequency.DeltaSyncCronSchedule?.GetNextOccurrence(LastDeltaSync ?? startupTime, syncFrequency.CronScheduleTimeZone) ?? DateTimeOffset.MaxValue
                        ) < 0)
                        ?
                        (syncFrequency.DeltaSyncFrequencyInMin > 0 ? LastDeltaSync?.AddMinutes(syncFrequency.DeltaSyncFrequencyInMin) ?? minimumTime : DateTimeOffset.MaxValue)
                        :
                        (syncFrequency.DeltaSyncCronSchedule?.GetNextOccurrence(LastDeltaSync ?? startupTime, syncFrequency.CronScheduleTimeZone) ?? DateTimeOffset.MaxValue);
        
        // If both freq. and crons are not set then we just dont run
        if (syncFrequency.FullSyncFrequencyInMin <= 0 && syncFrequency.DeltaSyncFrequencyInMin <= 0 && syncFrequency.FullSyncCronSchedule == null && syncFrequency.DeltaSyncCronSchedule == null) 
        {
            Mode = SyncMode.Disabled;
            return;
        }

        // A full sync runs when it is due before the next delta sync
        if (NextFullSync < NextDeltaSync)
        {
            Mode = SyncMode.Full;
            return;
        }

        Mode = SyncMode.Delta;
    }

    public void UpdateLastSyncDates()
    {
        StopLoggingNextSynchronizationTime = false;
        // In Disabled mode no time is recorded.
        switch (Mode)
        {
            case SyncMode.Full:
                LastFullSync = DateTimeOffset.UtcNow;
                return;
            case SyncMode.Delta:
                LastDeltaSync = DateTimeOffset.UtcNow;
                return;
        }
    }

    public RuntimeVariables()
    {
        // One day after the earliest SQL Server datetime, at UTC offset.
        minimumTime = new DateTimeOffset((DateTime)SqlDateTime.MinValue, TimeSpan.Zero).AddDays(1);
        startupTime = DateTimeOffset.UtcNow;
    }
}
