/*
 * Gathers the links on an Okta group record: a list of logo entries, one users link and one apps
 * link.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaGroupLinks
    {
        [JsonPropertyName("logo")]
        public List<OktaGroupLogo> Logo { get; set; }
        [JsonPropertyName("users")]
        public OktaGroupUsers Users { get; set; }
        [JsonPropertyName("apps")]
        public OktaGroupApps Apps { get; set; }
    }
}
