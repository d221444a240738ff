/*
 * Logging options with no defaults of their own; DevicePolicy and TroubleShooting each set
 * enabled, Info level, file size and history count.
 */
namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// The logging settings
    /// </summary>
    public class LogSettings
    {
        public bool LoggingEnabled { get; set; }
        public int LoggingMaxFileSizeMB { get; set; }
        public int LoggingMaxHistoryCount { get; set; }
        public LoggingLevel LoggingLevel { get; set; }
    }
}
