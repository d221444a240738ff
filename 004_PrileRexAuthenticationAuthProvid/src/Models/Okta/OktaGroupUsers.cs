/*
 * Deserialisation target that holds a single href link taken from JSON.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaGroupUsers
    {
        [JsonPropertyName("href")]
        public string Href { get; set; }
    }
}
