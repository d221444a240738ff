/*
 * Each property reads the JSON key named in its attribute; keys missing from the response leave
 * that property null.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    /// <summary>
    /// One logo link of a group.
    /// </summary>
    public class OktaGroupLogo
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }
        [JsonPropertyName("href")]
        public string Href { get; set; }
        [JsonPropertyName("type")]
        public string Type { get; set; }
    }
}
