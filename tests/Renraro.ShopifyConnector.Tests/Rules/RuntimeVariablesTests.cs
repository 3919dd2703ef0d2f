using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.Wrappers;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class RuntimeVariablesTests
{
    private sealed class Frequency : IEcSyncFrequency
    {
        public int DeltaSyncFrequencyInMin { get; init; }
        public int FullSyncFrequencyInMin { get; init; }
        public ICronScheduleWrapper DeltaSyncCronSchedule { get; init; } = null!;
        public ICronScheduleWrapper FullSyncCronSchedule { get; init; } = null!;
        public TimeZoneInfo CronScheduleTimeZone { get; init; } = TimeZoneInfo.Utc;
    }

    private static ICronScheduleWrapper Cron(string expression)
    {
        Assert.True(CronScheduleWrapper.TryParse(expression, out var cron));
        return cron!;
    }

    [Fact]
    public void First_run_is_a_delta_on_the_tie_and_the_full_sync_follows()
    {
        var runtime = new RuntimeVariables();
        var frequency = new Frequency { DeltaSyncFrequencyInMin = 60, FullSyncFrequencyInMin = 1440 };

        runtime.UpdateNextSync(frequency);
        Assert.Equal(runtime.NextFullSync, runtime.NextDeltaSync);
        Assert.True(runtime.NeedUpdate);
        Assert.Equal(SyncMode.Delta, runtime.Mode);

        runtime.UpdateLastSyncDates();
        Assert.NotNull(runtime.LastDeltaSync);
        Assert.Null(runtime.LastFullSync);

        runtime.UpdateNextSync(frequency);
        Assert.Equal(SyncMode.Full, runtime.Mode);
    }

    [Theory]
    [InlineData(0, 0, null, SyncMode.Disabled)]
    [InlineData(0, 0, "*/30 * * * *", SyncMode.Delta)]
    [InlineData(0, 60, null, SyncMode.Full)]
    public void Mode_follows_which_settings_are_on(int deltaMinutes, int fullMinutes, string? deltaCron, SyncMode expected)
    {
        var runtime = new RuntimeVariables();
        runtime.UpdateNextSync(new Frequency
        {
            DeltaSyncFrequencyInMin = deltaMinutes,
            FullSyncFrequencyInMin = fullMinutes,
            DeltaSyncCronSchedule = deltaCron == null ? null! : Cron(deltaCron),
        });

        Assert.Equal(expected, runtime.Mode);
    }

    [Theory]
    [InlineData(1440, "2024-06-02T00:00:00Z")] // cron (02:00 Copenhagen summer time) is earlier
    [InlineData(60, "2024-06-01T11:00:00Z")]   // interval from the last run is earlier
    public void Next_full_sync_is_the_earlier_of_interval_and_cron_in_the_cron_time_zone(int fullMinutes, string expected)
    {
        var runtime = new RuntimeVariables { LastFullSync = DateTimeOffset.Parse("2024-06-01T10:00:00Z") };

        runtime.UpdateNextSync(new Frequency
        {
            FullSyncFrequencyInMin = fullMinutes,
            FullSyncCronSchedule = Cron("0 2 * * *"),
            CronScheduleTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Europe/Copenhagen"),
        });

        Assert.Equal(DateTimeOffset.Parse(expected), runtime.NextFullSync);
        Assert.Equal(DateTimeOffset.MaxValue, runtime.NextDeltaSync);
        Assert.Equal(SyncMode.Full, runtime.Mode);
    }

    [Fact]
    public void Cron_without_a_last_run_counts_from_startup_so_it_is_not_due_at_once()
    {
        var before = DateTimeOffset.UtcNow;
        var runtime = new RuntimeVariables();

        runtime.UpdateNextSync(new Frequency { FullSyncCronSchedule = Cron("0 2 * * *") });

        Assert.InRange(runtime.NextFullSync, before, before.AddDays(1).AddMinutes(1));
        Assert.False(runtime.NeedUpdate);
    }

    [Fact]
    public void Only_a_changed_schedule_turns_logging_back_on()
    {
        var runtime = new RuntimeVariables { LastDeltaSync = DateTimeOffset.UtcNow };
        var frequency = new Frequency { DeltaSyncFrequencyInMin = 60 };
        runtime.UpdateNextSync(frequency);

        runtime.StopLoggingNextSynchronizationTime = true;
        runtime.UpdateNextSync(frequency);
        Assert.True(runtime.StopLoggingNextSynchronizationTime);

        runtime.LastDeltaSync = runtime.LastDeltaSync.Value.AddMinutes(5);
        runtime.UpdateNextSync(frequency);
        Assert.False(runtime.StopLoggingNextSynchronizationTime);
    }
}
