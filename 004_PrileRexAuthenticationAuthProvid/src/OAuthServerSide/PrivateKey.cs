/*
 * RSA private key components as raw bytes, named after the fields of RSAParameters;
 * System.Text.Json writes each array as standard base64. InverseQ maps to the JSON key
 * "InversedQ", so any stored JSON must use that spelling.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide
{
    public class PrivateKey
    {
        [JsonPropertyName("D")]
        public byte[] D { get; set; }
        [JsonPropertyName("DP")]
        public byte[] DP { get; set; }
        [JsonPropertyName("DQ")]
        public byte[] DQ { get; set; }
        [JsonPropertyName("Exponent")]
        public byte[] Exponent { get; set; }
        [JsonPropertyName("InversedQ")]
        public byte[] InverseQ { get; set; }
        [JsonPropertyName("Modulus")]
        public byte[] Modulus { get; set; }
        [JsonPropertyName("P")]
        public byte[] P { get; set; }
        [JsonPropertyName("Q")]
        public byte[] Q { get; set; }
    }
}
