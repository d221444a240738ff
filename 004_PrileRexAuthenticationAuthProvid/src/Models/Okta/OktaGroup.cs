/*
 * System.Text.Json matches each property to the JSON key named in its attribute, so renaming a
 * property leaves the format unchanged; "_links" fills OktaGroupLinks.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    /// <summary>
    /// Group record as returned by the groups endpoint.
    /// </summary>
    public class OktaGroup
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("profile")]
        public OktaGroupProfile Profile { get; set; }

        [JsonPropertyName("_links")]
        public OktaGroupLinks OktaGroupLinks { get; set; }
    }
}
