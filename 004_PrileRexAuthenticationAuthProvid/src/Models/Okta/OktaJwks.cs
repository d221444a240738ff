/*
 * Key-set model whose keys array maps to a list of OktaKey, set once by the constructor.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaJwks
    {
        public OktaJwks(List<OktaKey> keys) {
            Keys = keys;
        }

        [JsonPropertyName("keys")]
        public List<OktaKey> Keys { get; }
    }
}
