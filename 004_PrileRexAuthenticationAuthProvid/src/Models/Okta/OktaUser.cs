/*
 * Deserialisation model for an Okta user record. It holds id, status, nullable timestamps, and
 * nested type, profile, credentials and link objects, each bound by its JSON name.
 */
using System;
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{

    public class OktaUser
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("status")]
        public string Status { get; set; }

        /// <summary>
        /// Nullable, so a missing or null JSON timestamp leaves null rather than DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("created")]
        public DateTime? Created { get; set; }

        [JsonPropertyName("activated")]
        public DateTime? Activated { get; set; }

        [JsonPropertyName("statusChanged")]
        public DateTime? StatusChanged { get; set; }

        [JsonPropertyName("lastLogin")]
        public DateTime? LastLogin { get; set; }

        [JsonPropertyName("lastUpdated")]
        public DateTime? LastUpdated { get; set; }

        [JsonPropertyName("passwordChanged")]
        public DateTime? PasswordChanged { get; set; }

        [JsonPropertyName("type")]
        public OktaUserType Type { get; set; }

        [JsonPropertyName("profile")]
        public OktaUserProfile Profile { get; set; }

        [JsonPropertyName("credentials")]
        public OktaUserCredentials Credentials { get; set; }

        /// <summary>
        /// The JSON key _links maps to a property named OktaUserLinks.
        /// </summary>
        [JsonPropertyName("_links")]
        public OktaUserLinks OktaUserLinks { get; set; }
    }


}
