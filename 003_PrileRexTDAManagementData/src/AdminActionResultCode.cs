/*
 * Result codes for an administrative action, written to JSON as member names; Description
 * attributes supply readable labels for multi-word codes.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// Renaming a member changes its JSON text.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AdminActionResultCode { Success, Rejected, Failed, [Description("Not Implemented")]NotImplemented, [Description("Device Not Connected")]DeviceNotConnected, Timeout, [Description("Action in Progress")]ActionInProgress, [Description("Unknown Device")]UnknownDevice, Pending, [Description("Broker Comms Failure")]BrokerCommsFailure, [Description("Access Denied")]AccessDenied }
}
