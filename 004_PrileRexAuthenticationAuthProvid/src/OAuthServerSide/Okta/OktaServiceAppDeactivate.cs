/*
 * The deactivate link of a service app, read from its "href" field.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class OktaServiceAppDeactivate
    {
        [JsonPropertyName("href")]
        public string Href { get; set; }
    }
}
