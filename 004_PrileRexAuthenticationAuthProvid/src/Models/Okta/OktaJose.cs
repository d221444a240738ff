/*
 * JWT header model whose constructor sets the algorithm and key id, written by System.Text.Json as
 * alg and kid.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaJose
    {
        public OktaJose(
            string signatureEncryptionAlgorithm,
            string kid)
        {
            SignatureEncryptionAlgorithm = signatureEncryptionAlgorithm;
            Kid = kid;
        }

        [JsonPropertyName("alg")]
        public string SignatureEncryptionAlgorithm { get; }

        [JsonPropertyName("kid")]
        public string Kid { get; }


    }
}
