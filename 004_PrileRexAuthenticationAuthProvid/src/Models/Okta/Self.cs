/*
 * A single href link, used for both self and next in OktaUserLinks.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class Self
    {
        [JsonPropertyName("href")]
        public string Href { get; set; }
    }
}
