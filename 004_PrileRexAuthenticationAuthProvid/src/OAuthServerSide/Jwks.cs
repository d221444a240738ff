/*
 * A JSON key set: the "keys" array, with each entry read and written as a PublicKey.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;


using PrileRex.Authentication.AuthProviderDetails.OAuthServerSide;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide
{
    public class Jwks
    {
        [JsonPropertyName("keys")]
        public List<PublicKey> Keys { get; set; }
    }
}
