/*
 * The registered client as Okta returns it: the same fields sent in OktaServiceAppConfig, plus the
 * issued client_id and the time it was issued.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class OktaServiceAppCreated
    {
        [JsonPropertyName("client_id")]
        public string ClientId { get; set; }
        /// <summary>
        /// Read into an int, so the JSON value must be a whole number that fits.
        /// </summary>
        [JsonPropertyName("client_id_issued_at")]
        public int ClientIdIssuedAt { get; set; }
        [JsonPropertyName("client_name")]
        public string ClientName { get; set; }
        /// <summary>
        /// Typed as object, so System.Text.Json reads these values, and each redirect entry, as
        /// JsonElement rather than as string.
        /// </summary>
        [JsonPropertyName("client_uri")]
        public object ClientUri { get; set; }
        [JsonPropertyName("logo_uri")]
        public object LogoUri { get; set; }
        [JsonPropertyName("redirect_uris")]
        public List<object> RedirectUris { get; set; }
        [JsonPropertyName("response_types")]
        public List<string> ResponseTypes { get; set; }
        [JsonPropertyName("grant_types")]
        public List<string> GrantTypes { get; set; }
        [JsonPropertyName("jwks")]
        public Jwks Jwks { get; set; }
        [JsonPropertyName("token_endpoint_auth_method")]
        public string TokenEndpointAuthMethod { get; set; }
        [JsonPropertyName("application_type")]
        public string ApplicationType { get; set; }
    }
}
