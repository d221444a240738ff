namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// The settings that apply to each of the devices in the device group
    /// </summary>
    public class DeviceGroupSettings
    {
        /// <summary>
        /// The message that is displayed when the device is disabled
        /// </summary>
        public string DeviceDisabledMessage { get; set; }
        /// <summary>
        /// Will the device be disabled after the next heartbeat
        /// </summary>
        public bool DeviceDisabled { get; set; } = false;
    }
}
