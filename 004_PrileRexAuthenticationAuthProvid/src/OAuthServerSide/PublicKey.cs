/*
 * A public key entry for a JSON key set, with a private converter that moves the exponent and
 * modulus between byte arrays and JSON strings.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using PrileRex.Authentication.Common;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide
{
    /// <summary>
    /// A public key entry for a key set. Exponent and Modulus are byte arrays, written and read as
    /// unpadded base64url, as a JSON Web Key carries them.
    /// </summary>
    public class PublicKey
    {
        [JsonPropertyName("kty")]
        public string KeyType { get; set; }
        [JsonPropertyName("e")]
        [JsonConverter(typeof(Base64UrlConverter))]
        public byte[] Exponent { get; set; }
        [JsonPropertyName("use")]
        public string Use { get; set; }
        [JsonPropertyName("kid")]
        public string Kid { get; set; }
        [JsonPropertyName("alg")]
        public string Algorithm { get; set; }
        [JsonPropertyName("n")]
        [JsonConverter(typeof(Base64UrlConverter))]
        public byte[] Modulus { get; set; }

        private sealed class Base64UrlConverter : JsonConverter<byte[]>
        {
            public override byte[] Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                // Swaps the URL-safe characters back to the standard base64 alphabet before
                // decoding.
                string value = reader.GetString().Replace('-', '+').Replace('_', '/');
                // Pads to a multiple of four. An 86-character value gets (4 - 86 % 4) % 4 = 2 '='
                // signs, and a length already divisible by four gets none. A length leaving
                // remainder 1 still fails in FromBase64String with a FormatException.
                return Convert.FromBase64String(value.PadRight(value.Length + (4 - value.Length % 4) % 4, '='));
            }

            /// <summary>
            /// Encodes as standard base64, then converts the result with the FromBase64ToBase64Url
            /// extension.
            /// </summary>
            public override void Write(Utf8JsonWriter writer, byte[] value, JsonSerializerOptions options)
                => writer.WriteStringValue(Convert.ToBase64String(value).FromBase64ToBase64Url());
        }
    }
}
