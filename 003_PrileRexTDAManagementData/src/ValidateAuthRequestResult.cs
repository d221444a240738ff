using System.Text.Json.Serialization;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// Sent as names in JSON; NotSupported means the destination mode is not supported, not a
    /// credentials failure.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum ValidateAuthRequestResult
    {
        Success,            // successful authentication                
        Failed,             // auth failed, but no reason
        BadCredentials,     // auth failed because username or password was incorrect
        NotAuthorised,      // user gets authenticated, but not authorised
        NotSupported        // destination mode not supported
    }
}
