/*
 * Holds the link to a group's applications, read from the JSON "href" field.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaGroupApps
    {
        [JsonPropertyName("href")]
        public string Href { get; set; }
    }
}
