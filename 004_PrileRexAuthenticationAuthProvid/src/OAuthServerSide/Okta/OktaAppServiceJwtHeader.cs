/*
 * The kid, alg and typ header fields of a service app JWT; the C# property names differ from their
 * JSON keys.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class OktaAppServiceJwtHeader
    {
        [JsonPropertyName("kid")]
        public string Kid { get; set; }
        [JsonPropertyName("alg")]
        public string Algorithm { get; set; }
        [JsonPropertyName("typ")]
        public string Type { get; set; }
    }
}
