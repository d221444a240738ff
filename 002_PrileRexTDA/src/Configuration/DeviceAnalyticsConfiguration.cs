/*
 * Settings bag for device analytics; it is disabled by default, with a Warning minimum log level
 * and a 20 flush interval. Nested service sections and the access-check URI list are created up
 * front, so they are never null unless replaced. ProxyUrl and UserDefinedFields start null.
 * AiConnectionString starts as "unset".
 */
using System.Collections.Generic;
using PrileRex.TDA.Configuration.Analytics;

namespace PrileRex.TDA.Configuration
{
    public class DeviceAnalyticsConfiguration
    {
        public bool Enabled { get; set; } = false;
        public string ProxyUrl { get; set; }
        public DALogLevel MinimumLogLevel { get; set; } = DALogLevel.Warning;
        public List<ContextItem> UserDefinedFields { get; set; }
        public bool EnableAzureAi { get; set; } = false;
        public string AiConnectionString { get; set; } = "unset";
        public int FlushIntervalSec { get; set; } = 20;
        public bool UseProxy { get; set; } = false;
        public bool EnableSoftwareInventory { get; set; } = false;
        public InetSpeedTest InetSpeedTest { get; set; } = new InetSpeedTest();
        public List<string> InetAccessCheckURI { get; set; } = new List<string>();
        public WinMetricsSvc WinMetricsService { get; set; } = new WinMetricsSvc();
        public PingSvc PingService { get; set; } = new PingSvc();
        public WinEventSvc WinEventService { get; set; } = new WinEventSvc();
        public UserNotificationServiceConfig UserNotifications { get; set; } = new UserNotificationServiceConfig();
        public LocalDataConfig LocalDataConfig { get; set; } = new LocalDataConfig();
    }
}
