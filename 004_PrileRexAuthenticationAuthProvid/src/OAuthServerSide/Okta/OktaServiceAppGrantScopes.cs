/*
 * One scope grant for a service app: the scope id and the issuer it belongs to.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class OktaServiceAppGrantScopes
    {
        [JsonPropertyName("scopeId")]
        public string ScopeId { get; set; }
        [JsonPropertyName("issuer")]
        public string Issuer { get; set; }
    }
}
