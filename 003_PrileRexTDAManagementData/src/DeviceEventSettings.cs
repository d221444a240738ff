/*
 * Device event options: an on/off switch, a filter flag with its list of event types, and a
 * per-minute cap.
 */
using System.Collections.Generic;
using PrileRex.TDA.Management.Data.DeviceEvents;

namespace PrileRex.TDA.Management.Data
{
    public class DeviceEventSettings
    {
        public bool DeviceEventsEnabled { get; set; }
        public bool DeviceEventsFiltered { get; set; }
        public List<DeviceEventType> FilteredDeviceEvents { get; set; } = new List<DeviceEventType>();
        /// <summary>
        /// Defaults to 300 here.
        /// </summary>
        public int MaxDeviceEventsPerMinute { get; set; } = 300;
    }
}
