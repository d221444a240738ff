using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    /// <summary>
    /// The profile section of a user: the login (user name) and the names shown for it.
    /// </summary>
    public class OktaUserProfile
    {
        [JsonPropertyName("login")]
        public string Login { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }

        [JsonPropertyName("firstName")]
        public string FirstName { get; set; }

        [JsonPropertyName("lastName")]
        public string LastName { get; set; }

        [JsonPropertyName("displayName")]
        public string DisplayName { get; set; }
    }
}
