/*
 * Holds an enable switch and three DontSend flags, all false by default; UpdateDeviceName starts
 * as a disabled, false ValueBool.
 */
namespace PrileRex.TDA.Configuration
{
    public class PrileRexVDA
    {
        public bool Enabled { get; set; }
        public bool DontSendBatteryInfo { get; set; }
        public bool DontSendWiFiInfo { get; set; }
        public bool DontSendInventoryInfo { get; set; }
        public ValueBool<bool> UpdateDeviceName { get; set; }
    }
}
