/*
 * Client registration metadata for an Okta service app, keyed by the OAuth dynamic client
 * registration field names. The jwks member carries the app's public keys, and PublicKey writes
 * their e and n values as base64url.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class OktaServiceAppConfig
    {
        [JsonPropertyName("client_name")]
        public string ClientName { get; set; }
        [JsonPropertyName("response_types")]
        public List<string> ResponseTypes { get; set; }
        [JsonPropertyName("grant_types")]
        public List<string> GrantTypes { get; set; }
        [JsonPropertyName("token_endpoint_auth_method")]
        public string TokenEndpointAuthMethod { get; set; }
        [JsonPropertyName("application_type")]
        public string ApplicationType { get; set; }
        [JsonPropertyName("jwks")]
        public Jwks Jwks { get ; set; }
    }
}
