/*
 * Parses a cron expression once with Cronos and keeps it, so callers can ask for the next run time
 * in a given time zone. Instances come only from TryParse, which hands back false and a null
 * wrapper for an invalid expression instead of throwing.
 */
using Cronos;
using System;

namespace Renraro.ShopifyConnector.Wrappers
{
    public class CronScheduleWrapper : ICronScheduleWrapper
    {
        private readonly CronExpression _cron;

        private CronScheduleWrapper(CronExpression cron)
        {
            _cron = cron;
        }

        /// <summary>
        /// Cronos returns null when the expression has no later occurrence, and the result lies
        /// strictly after baseTime.
        /// </summary>
        public DateTimeOffset? GetNextOccurrence(DateTimeOffset baseTime, TimeZoneInfo timeZone)
        {
            return _cron.GetNextOccurrence(baseTime, timeZone);
        }

        public static bool TryParse(string cronExpression, out CronScheduleWrapper? wrapper, CronFormat format = CronFormat.Standard)
        {
            wrapper = null;
            if (!CronExpression.TryParse(cronExpression, format, out CronExpression cron))
            {
                return false;
            }

            wrapper = new CronScheduleWrapper(cron);
            return true;
        }
    }
}
