/*
 * Link set of a service app; only the deactivate link is read.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class OktaServiceAppLinks
    {
        [JsonPropertyName("deactivate")]
        public OktaServiceAppDeactivate Deactivate { get; set; }
    }
}
