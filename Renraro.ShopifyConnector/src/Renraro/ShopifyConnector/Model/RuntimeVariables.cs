/*
 * Holds the sync scheduler's state: when the last full and delta syncs ran, when the next are due
 * and which mode runs next. UpdateNextSync computes the due times from interval and cron settings,
 * and after a run UpdateLastSyncDates stamps the mode that ran, so the next UpdateNextSync moves
 * forward. Any real change of a due time or the mode clears StopLoggingNextSynchronizationTime, so
 * the new schedule is logged again.
 */
using Renraro.ShopifyConnector.Wrappers;

namespace Renraro.ShopifyConnector.Model;

public class RuntimeVariables
{
    /// <summary>
    /// Stands in for the due time of a sync that has never run, making it due at once.
    /// </summary>
    private readonly DateTimeOffset minimumTime;
    private readonly DateTimeOffset startupTime;
    private DateTimeOffset nextDeltaSync;
    private DateTimeOffset nextFullSync;

    public DateTimeOffset NextDeltaSync
    {
        get => nextDeltaSync;
        set
        {
            // Only a real change clears the flag; assigning the same time leaves logging
            // suppressed.
            if (nextDeltaSync != value)
            {
                nextDeltaSync = value;
                StopLoggingNextSynchronizationTime = false;
            }
        }
    }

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

    private SyncMode _mode;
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
    /// True as soon as either due time has passed.
    /// </summary>
    public bool NeedUpdate => NextDeltaSync < DateTimeOffset.UtcNow || NextFullSync < DateTimeOffset.UtcNow;

    public void UpdateNextSync(IEcSyncFrequency syncFrequency)
    {
        // An interval of 0 or less disables the interval rule (MaxValue). With 60 minutes and a
        // last full sync at 10:00, the full sync is due at 11:00; with no full sync yet the result
        // is null, which becomes minimumTime.
        var fullAfterInterval = syncFrequency.FullSyncFrequencyInMin > 0 
            ? LastFullSync?.AddMinutes(syncFrequency.FullSyncFrequencyInMin)
            : DateTimeOffset.MaxValue;
        var fullAfterInterval2 = fullAfterInterval ?? minimumTime;
        // The cron rule counts from the last run, or from startup if there was none; a schedule
        // with no next occurrence yields null, which becomes MaxValue.
        var fullAfterSchedule = syncFrequency.FullSyncCronSchedule != null
            ? syncFrequency.FullSyncCronSchedule.GetNextOccurrence(LastFullSync ?? startupTime, syncFrequency.CronScheduleTimeZone)
            : DateTimeOffset.MaxValue;
        var fullAfterSchedule2 = fullAfterSchedule ?? DateTimeOffset.MaxValue;
        // The earlier of the interval and cron times wins.
        NextFullSync = fullAfterInterval2 < fullAfterSchedule2 ? fullAfterInterval2 : fullAfterSchedule2;

        var deltaAfterInterval = syncFrequency.DeltaSyncFrequencyInMin > 0
            ? LastDeltaSync?.AddMinutes(syncFrequency.DeltaSyncFrequencyInMin)
            : DateTimeOffset.MaxValue;
        var deltaAfterInterval2 = deltaAfterInterval ?? minimumTime;
        var deltaAfterSchedule = syncFrequency.DeltaSyncCronSchedule != null
            ? syncFrequency.DeltaSyncCronSchedule.GetNextOccurrence(LastDeltaSync ?? startupTime, syncFrequency.CronScheduleTimeZone)
            : DateTimeOffset.MaxValue;
        var deltaAfterSchedule2 = deltaAfterSchedule ?? DateTimeOffset.MaxValue;
        NextDeltaSync = deltaAfterInterval2 < deltaAfterSchedule2 ? deltaAfterInterval2 : deltaAfterSchedule2;

        // Disabled only when all four settings are off; with only delta configured, NextFullSync
        // is MaxValue and the mode becomes Delta.
        if (syncFrequency.FullSyncFrequencyInMin <= 0 && syncFrequency.DeltaSyncFrequencyInMin <= 0 &&
            syncFrequency.FullSyncCronSchedule == null && syncFrequency.DeltaSyncCronSchedule == null)
        {
            Mode = SyncMode.Disabled;
        }
        else
        {
            // Full wins only when strictly earlier; a tie goes to Delta.
            Mode = NextFullSync < NextDeltaSync
                ? SyncMode.Full
                : SyncMode.Delta;
        }
    }

    /// <summary>
    /// Stamps the mode chosen by UpdateNextSync; Disabled leaves both dates unchanged.
    /// </summary>
    public void UpdateLastSyncDates()
    {
        StopLoggingNextSynchronizationTime = false;
        switch (Mode)
        {
            case SyncMode.Full:
                LastFullSync = DateTimeOffset.UtcNow;
                return;
            case SyncMode.Delta:
                LastDeltaSync = DateTimeOffset.UtcNow;
                return;
            default:
                return;
        }
    }

    public RuntimeVariables()
    {
        // SqlDateTime.MinValue is 1753-01-01, so minimumTime is 1753-01-02 UTC.
        minimumTime = new DateTimeOffset(System.Data.SqlTypes.SqlDateTime.MinValue.Value, TimeSpan.Zero).AddDays(1);
        startupTime = DateTimeOffset.UtcNow;
    }

}
