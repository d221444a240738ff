/*
 * Internal holder for an Okta user type, read from its "id" field.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    internal class OktaUserType
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
    }
}
