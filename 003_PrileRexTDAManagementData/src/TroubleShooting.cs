/*
 * Troubleshooting options that DevicePolicy holds in TroubleShootingMode, with their own log
 * settings, device event settings and event-filtering switches.
 */
using System.Collections.Generic;

namespace PrileRex.TDA.Management.Data
{
    public class TroubleShooting
    {
        /// <summary>
        /// These limits are larger than DevicePolicy's own log defaults: 1000 MB per file and 30
        /// kept files, against 100 and 5.
        /// </summary>
        public LogSettings LogSettings { get; set; } = new LogSettings()
        {
            LoggingEnabled = true,
            LoggingLevel = LoggingLevel.Info,
            LoggingMaxFileSizeMB = 1000,
            LoggingMaxHistoryCount = 30
        };

        public DeviceEventSettings DeviceEventSettings { get; set; } = new DeviceEventSettings();
        /// <summary>
        /// This is separate from the cap inside DeviceEventSettings, which defaults to 300.
        /// </summary>
        public int MaxDeviceEventsPerMinute { get; set; } = 1000;
        public bool IgnoreUnknownProcesses { get; set; } = true;
        public bool IgnorePendingServices { get; set; } = true;
        public bool IgnoreDuplicateEvents { get; set; } = true;
        public int IgnoreDuplicateEventsMinutes { get; set; } = 1;
        public bool IgnoreSourceServices { get; set; } = true;
        public List<string> IgnoreSourceServicesList { get; set; } = new List<string>() { "FontCache" };
        public bool IgnoreSourceProcesses { get; set; } = false;
        public List<string> IgnoreSourceProcessesList { get; set; } = new List<string>();
    }
}
