/*
 * Holds only the id of a user's type, read from JSON.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaUserType
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

    }
}
