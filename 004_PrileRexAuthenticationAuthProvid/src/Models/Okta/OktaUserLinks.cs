/*
 * A user's link block; self and next both use the Self type, which holds one href.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaUserLinks
    {
        [JsonPropertyName("self")]
        public Self Self { get; set; }

        [JsonPropertyName("next")]
        public Self Next { get; set; }
    }

}
