/*
 * Models one JSON Web Key with read-only kty, alg, kid, use, e and n members, filled by the
 * constructor and named for JSON by the attributes.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaKey
    {
        /// <summary>
        /// Parameters come in the order kty, alg, kid, use, e, n, while the assignments below
        /// differ in order. Each property still gets the argument of its own name.
        /// </summary>
        public OktaKey(
            string kty,
            string alg,
            string kid,
            string use,
            string e,
            string n
            ) 
        {
            Kty = kty;
            Alg = alg;
            Use = use;
            Kid = kid;
            N = n;
            E = e;
        }
        [JsonPropertyName("kty")]
        public string Kty { get; }


        [JsonPropertyName("alg")]
        public string Alg { get; }


        [JsonPropertyName("kid")]
        public string Kid { get; }


        [JsonPropertyName("use")]
        public string Use { get; }


        [JsonPropertyName("e")]
        public string E { get; }


        [JsonPropertyName("n")]
        public string N { get; }

    }
}
