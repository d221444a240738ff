/*
 * Nested credentials block of a user record, holding password, email list and provider, each bound
 * by its JSON name.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaUserCredentials
    {
        [JsonPropertyName("password")]
        public OktaUserPassword Password { get; set; }

        [JsonPropertyName("emails")]
        public List<OktaUserEmail> Emails { get; set; }

        [JsonPropertyName("provider")]
        public OktaUserProvider Provider { get; set; }
    }
}
