/*
 * Wraps a Cronos cron expression behind ICronScheduleWrapper. The constructor is private, so
 * instances come only from TryParse, which yields a wrapper only for an expression that parsed.
 */
using Cronos;

namespace Renraro.ShopifyConnector.Wrappers;

public class CronScheduleWrapper : ICronScheduleWrapper
{
    private readonly CronExpression _cron;

    private CronScheduleWrapper(CronExpression cron)
    {
        _cron = cron;
    }

    public DateTimeOffset? GetNextOccurrence(DateTimeOffset baseTime, TimeZoneInfo? timeZone)
    {
        return _cron.GetNextOccurrence(baseTime, timeZone);
    }

    public static bool TryParse(string cronExpression, out CronScheduleWrapper? wrapper, CronFormat format = CronFormat.Standard)
    {
        // An out parameter must be assigned on every path, so the false return leaves wrapper
        // null.
        wrapper = null;
        if (!CronExpression.TryParse(cronExpression, format, out var parsed))
        {
            return false;
        }

        wrapper = new CronScheduleWrapper(parsed);
        return true;
    }
}
