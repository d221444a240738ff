using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide
{
    /// <summary>
    /// A public key entry for a key set. Exponent and Modulus are byte arrays, so System.Text.Json
    /// writes them as standard base64.
    /// </summary>
    public class PublicKey
    {
        [JsonPropertyName("kty")]
        public string KeyType { get; set; }
        [JsonPropertyName("e")]
        public byte[] Exponent { get; set; }
        [JsonPropertyName("use")]
        public string Use { get; set; }
        [JsonPropertyName("kid")]
        public string Kid { get; set; }
        [JsonPropertyName("alg")]
        public string Algorithm { get; set; }
        [JsonPropertyName("n")]
        public byte[] Modulus { get; set; }
    }
}
