/*
 * Log severities serialized by name, ordered so higher numbers are more severe.
 */
using System.Text.Json.Serialization;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Management.Data
{
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum LoggingLevel
    {
        /// <summary>
        /// Trace sits below zero so Verbose stays 0.
        /// </summary>
        [TroubleShooting]
        Trace   = -1,
        [TroubleShooting]
        Verbose = 0,
        Info = 1,
        Warning = 2,
        Error = 3,
        Critical = 4

    }
}
