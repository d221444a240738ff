/*
 * Models a JWT payload's claims as read-only properties, each bound to its JSON claim name. The
 * claims ver, jti, iss, aud, iat, exp, cid, uid, scp and sub sit beside the extra fields appId,
 * clientSignature, login and appStatus. Every value comes in through the single constructor, so
 * the object cannot change after creation. A parameter bound by name would miss a property whose
 * name differs from it beyond letter case.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaPayload
    {
        public OktaPayload(
            int ver,
            string jti,
            string iss,
            string aud,
            long iat,
            long exp,
            string cid,
            string uid,
            List<string> scp,
            string sub,
            string appId,
            string clientSignature,
            string login,
            string appStatus)
        {
            Ver = ver;
            Jti = jti;
            Iss = iss;
            Aud = aud;
            Iat = iat;
            Exp = exp;
            Cid = cid;
            Uid = uid;
            Scp = scp;
            Sub = sub;
            AppId = appId;
            ClientSignature = clientSignature;
            Login = login;
            AppStatus = appStatus;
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
        /// Issued-at and expiry are long here, unlike the int fields of OktaSrvPayload, so values
        /// above 2147483647 still fit.
        /// </summary>
        [JsonPropertyName("iat")]
        public long Iat { get; }


        [JsonPropertyName("exp")]
        public long Exp { get; }


        [JsonPropertyName("cid")]
        public string Cid { get; }


        [JsonPropertyName("uid")]
        public string Uid { get; }


        /// <summary>
        /// The scp array becomes a list stored as given, which may be null when the claim is
        /// absent.
        /// </summary>
        [JsonPropertyName("scp")]
        public List<string> Scp { get; }


        [JsonPropertyName("sub")]
        public string Sub { get; }


        [JsonPropertyName("appId")]
        public string AppId { get; }

        [JsonPropertyName("clientSignature")]
        public string ClientSignature { get; }

        [JsonPropertyName("login")]
        public string Login { get; }

        [JsonPropertyName("appStatus")]
        public string AppStatus { get; }
    }
}
