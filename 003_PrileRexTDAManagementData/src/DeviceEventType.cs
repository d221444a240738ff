using System.Text.Json.Serialization;

namespace PrileRex.TDA.Management.Data.DeviceEvents
{
    /// <summary>
    /// The kinds of event a device reports; a device group can filter them (DeviceEventSettings.FilteredDeviceEvents).
    /// Sent as names in JSON.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum DeviceEventType
    {
        ProcessStarted,
        ProcessStopped,
        ServiceStarted,
        ServiceStopped,
        UserLogon,
        UserLogoff
    }
}
