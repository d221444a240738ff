using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    /// <summary>
    /// One email address of a user's credentials.
    /// </summary>
    public class OktaUserEmail
    {
        [JsonPropertyName("value")]
        public string Value { get; set; }
        [JsonPropertyName("status")]
        public string Status { get; set; }
        [JsonPropertyName("type")]
        public string Type { get; set; }
    }
}
