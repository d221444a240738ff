/*
 * Models a server-issued JWT payload as read-only properties bound to JSON claim names. The claims
 * ver, jti, iss, aud, iat, exp, cid, scp and sub sit beside encryptedMessage and serverSignature.
 * All values are set through the single constructor, whose parameter names match the properties
 * ignoring case, so System.Text.Json can bind through it.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaSrvPayload
    {
        public OktaSrvPayload(
            int ver,
            string jti,
            string iss,
            string aud,
            int iat,
            int exp,
            string cid,
            List<string> scp,
            string sub,
            string encryptedMessage,
            string serverSignature
            ) 
        {
            Ver = ver;
            Jti = jti;
            Iss = iss;
            Aud = aud;
            Iat = iat;
            Exp = exp;
            Cid = cid;
            Scp = scp;
            Sub = sub;
            EncryptedMessage = encryptedMessage;
            ServerSignature = serverSignature;
        }

        [JsonPropertyName("ver")]
        public int Ver { get; }


        [JsonPropertyName("jti")]
        public string Jti { get; }


        [JsonPropertyName("iss")]
        public string Iss { get; }


        [JsonPropertyName("aud")]
        public string Aud { get; }


        /// <summary>
        /// Iat and exp are int, unlike the long fields of OktaPayload. A JSON number above
        /// 2147483647, the Int32 maximum, cannot be read into them and makes deserialisation fail.
        /// </summary>
        [JsonPropertyName("iat")]
        public int Iat { get; }


        [JsonPropertyName("exp")]
        public int Exp { get; }


        [JsonPropertyName("cid")]
        public string Cid { get; }

        /// <summary>
        /// Kept as the list passed in; a missing scp claim leaves it null.
        /// </summary>
        [JsonPropertyName("scp")]
        public List<string> Scp { get; }


        [JsonPropertyName("sub")]
        public string Sub { get; }

        [JsonPropertyName("encryptedMessage")]
        public string EncryptedMessage { get; }

        [JsonPropertyName("serverSignature")]
        public string ServerSignature { get; }


    }
}
