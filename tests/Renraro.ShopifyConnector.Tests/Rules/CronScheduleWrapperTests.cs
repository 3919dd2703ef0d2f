/*
 * Checks CronScheduleWrapper: TryParse refuses text that is not a cron expression, and
 * GetNextOccurrence evaluates the expression in a given time zone and returns the next occurrence
 * strictly after the base time.
 */
using Renraro.ShopifyConnector.Wrappers;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class CronScheduleWrapperTests
{
    [Fact]
    public void A_bad_expression_is_refused_without_throwing()
    {
        Assert.False(CronScheduleWrapper.TryParse("every night at two", out var wrapper));
        Assert.Null(wrapper);
    }

    [Fact]
    public void Next_occurrence_is_read_in_the_named_time_zone_and_lies_strictly_after_the_base()
    {
        Assert.True(CronScheduleWrapper.TryParse("0 2 * * *", out var wrapper));
        var copenhagen = TimeZoneInfo.FindSystemTimeZoneById("Europe/Copenhagen");

        // 02:00 in Copenhagen is 00:00 UTC in summer and 01:00 UTC in winter.
        Assert.Equal(DateTimeOffset.Parse("2024-06-02T00:00:00Z"),
            wrapper!.GetNextOccurrence(DateTimeOffset.Parse("2024-06-01T12:00:00Z"), copenhagen));
        // One minute before 01:00 UTC in winter gives that same night's 02:00 local time.
        Assert.Equal(DateTimeOffset.Parse("2024-01-16T01:00:00Z"),
            wrapper.GetNextOccurrence(DateTimeOffset.Parse("2024-01-16T00:59:00Z"), copenhagen));
        // A base time exactly on an occurrence gives the next day's occurrence, not itself.
        Assert.Equal(DateTimeOffset.Parse("2024-06-03T00:00:00Z"),
            wrapper.GetNextOccurrence(DateTimeOffset.Parse("2024-06-02T00:00:00Z"), copenhagen));
    }
}
