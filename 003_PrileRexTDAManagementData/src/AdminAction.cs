/*
 * Lists the administrative actions that can be requested, serialized to JSON by member name, with
 * readable labels on multi-word members.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// Since JSON carries names, renaming a member breaks stored payloads.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AdminAction
    {
        Logoff,
        Restart,
        Shutdown,
        [Description("Profile Refresh")]
        RefreshProfile,
        [Description("Profile Refresh and Restart")]
        RefreshProfileRestart,
        Lock,
        Unlock,
        [Description("Remote Control")]
        RemoteControl,
        [Description("Get Device Logs")]
        GetDeviceLogs,
        [Description("Rename Device")]
        SetDeviceName,
        [Description("Trouble Shooting")]
        TroubleshootingMode
    }
}
