/*
 * How often an auth provider is applied, serialized by name.
 */
using System.Text.Json.Serialization;

namespace PrileRex.TDA.Management.Data
{
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AuthProviderFrequencyOptions { EveryLaunch, FirstLaunch, XLaunches, XDays }
}
