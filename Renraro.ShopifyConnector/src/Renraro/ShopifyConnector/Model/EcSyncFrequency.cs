/*
 * Reads sync settings from an XML response and exposes them as delta and full sync intervals in
 * minutes, two optional cron schedules and the time zone those schedules use. The constructor
 * walks every Setting element under /Response/Result/Channel/Settings in document order. It
 * matches each Name case-insensitively against the settings enum, skips names that do not match,
 * and parses the Value according to the matched setting. A later duplicate setting overwrites an
 * earlier one. An unparsable value logs a warning and keeps the current value, except for cron
 * schedules, which are reset to null.
 */
using Cronos;
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.Wrappers;
using System.Xml.Linq;
using System.Xml.XPath;
using TimeZoneConverter;

namespace Renraro.ShopifyConnector.Model
{
    public class EcSyncFrequency : IEcSyncFrequency
    {
        /// <summary>
        /// Default used when no DeltaSyncFrequencyInMin setting is present or its value is not an
        /// integer.
        /// </summary>
        public int DeltaSyncFrequencyInMin { get; } = 60;
        /// <summary>
        /// No initializer, so this stays 0 unless a valid FullSyncFrequencyInMin setting is found.
        /// </summary>
        public int FullSyncFrequencyInMin { get; }
        public ICronScheduleWrapper DeltaSyncCronSchedule { get; }
        public ICronScheduleWrapper FullSyncCronSchedule { get; }
        /// <summary>
        /// Default zone for the cron schedules; it is replaced only by a name that TZConvert can
        /// resolve.
        /// </summary>
        public TimeZoneInfo CronScheduleTimeZone { get; } = TZConvert.GetTimeZoneInfo("UTC");

        public EcSyncFrequency(XDocument settings, ILogger<JaldeToClient> logger)
        {
            var syncFrequencies = settings.XPathSelectElements("/Response/Result/Channel/Settings/Setting");

            foreach (var e in syncFrequencies)
            {
                var settingStr = e.Element("Name")?.Value;

                if (!Enum.TryParse(settingStr, ignoreCase: true, out ShopifySettingsEnum setting))
                {
                    continue;
                }

                // A missing Value element becomes an empty string, which fails every parser below,
                // so the warning branch runs.
                var cronScheduleStr = e.Element("Value")?.Value ?? "";

                switch (setting)
                {
                    case ShopifySettingsEnum.DeltaSyncFrequencyInMin:
                        // int.TryParse accepts zero and negative numbers, so they pass through
                        // unchanged. For example, "30" sets 30, while "abc" keeps 60 (or an
                        // earlier parsed value) and logs a warning.
                        if (int.TryParse(cronScheduleStr, out var deltaSyncFrequency))
                        {
                            DeltaSyncFrequencyInMin = deltaSyncFrequency;
                        }
                        else
                        {
                            logger.LogWarning($"The SyncFrequencyInMin '{cronScheduleStr}' is not a valid number. The number '{DeltaSyncFrequencyInMin}' is used");
                        }
                        break;
                    case ShopifySettingsEnum.FullSyncFrequencyInMin:
                        if (int.TryParse(cronScheduleStr, out var fullSyncFrequency))
                        {
                            FullSyncFrequencyInMin = fullSyncFrequency;
                        }
                        else
                        {
                            logger.LogWarning($"The FullSyncFrequencyInMin '{cronScheduleStr}' is not a valid number. The number '{FullSyncFrequencyInMin}' is used");
                        }
                        break;
                    case ShopifySettingsEnum.DeltaSyncCronSchedule:
                        if (CronScheduleWrapper.TryParse(cronScheduleStr, out var deltaSyncSchedule))
                        {
                            DeltaSyncCronSchedule = deltaSyncSchedule;
                        }
                        else
                        {
                            // Explicitly clears a schedule that an earlier duplicate setting may
                            // have set, so a bad last entry disables the cron schedule. The
                            // numeric settings keep their previous value in the same situation.
                            DeltaSyncCronSchedule = null;
                            logger.LogWarning($"The DeltaSyncCronSchedule '{cronScheduleStr}' is not a valid cron expression. The cron expression will not be used");
                        }
                        break;
                    case ShopifySettingsEnum.FullSyncCronSchedule:
                        if (CronScheduleWrapper.TryParse(cronScheduleStr, out var fullSyncSchedule))
                        {
                            FullSyncCronSchedule = fullSyncSchedule;
                        }
                        else
                        {
                            FullSyncCronSchedule = null;
                            logger.LogWarning($"The FullSyncCronSchedule '{cronScheduleStr}' is not a valid cron expression. The cron expression will not be used");
                        }
                        break;
                    case ShopifySettingsEnum.CronScheduleTimeZone:
                        if (TZConvert.TryGetTimeZoneInfo(cronScheduleStr, out var ct))
                        {
                            CronScheduleTimeZone = ct;
                        }
                        else
                        {
                            // The previous value is kept, which is UTC unless an earlier valid
                            // CronScheduleTimeZone setting was parsed.
                            logger.LogWarning($"The CronScheduleTimeZone '{cronScheduleStr}' is not a valid IANA time zone name. The CronScheduleTimeZone are set to UTC");
                        }
                        break;
                }
            }
        }
    }
}
