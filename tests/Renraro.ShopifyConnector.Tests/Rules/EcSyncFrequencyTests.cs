using Microsoft.Extensions.Logging.Abstractions;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Model;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class EcSyncFrequencyTests
{
    private static EcSyncFrequency Parse(params (string Name, string? Value)[] settings) =>
        new(SettingsXml.Build(settings), NullLogger<JaldeToClient>.Instance);

    [Fact]
    public void Reads_minutes_and_a_cron_in_its_time_zone_with_names_in_any_case()
    {
        var frequency = Parse(
            ("deltasyncfrequencyinmin", "15"),
            ("FullSyncFrequencyInMin", "1440"),
            ("FullSyncCronSchedule", "0 2 * * *"),
            ("CronScheduleTimeZone", "Europe/Copenhagen"));

        Assert.Equal(15, frequency.DeltaSyncFrequencyInMin);
        Assert.Equal(1440, frequency.FullSyncFrequencyInMin);
        Assert.Null(frequency.DeltaSyncCronSchedule);
        Assert.Equal(DateTimeOffset.Parse("2024-06-02T00:00:00Z"),
            frequency.FullSyncCronSchedule.GetNextOccurrence(DateTimeOffset.Parse("2024-06-01T12:00:00Z"), frequency.CronScheduleTimeZone));
    }

    [Fact]
    public void Bad_values_keep_the_defaults_and_a_bad_cron_drops_an_earlier_good_one()
    {
        var frequency = Parse(
            ("DeltaSyncFrequencyInMin", "abc"),
            ("FullSyncFrequencyInMin", "soon"),
            ("DeltaSyncCronSchedule", "*/30 * * * *"),
            ("DeltaSyncCronSchedule", "every half hour"),
            ("CronScheduleTimeZone", "Mars/Olympus_Mons"));

        Assert.Equal(60, frequency.DeltaSyncFrequencyInMin);
        Assert.Equal(0, frequency.FullSyncFrequencyInMin);
        Assert.Null(frequency.DeltaSyncCronSchedule);
        Assert.Equal(TimeSpan.Zero, frequency.CronScheduleTimeZone.GetUtcOffset(DateTime.Parse("2024-06-01T12:00:00")));
    }
}
