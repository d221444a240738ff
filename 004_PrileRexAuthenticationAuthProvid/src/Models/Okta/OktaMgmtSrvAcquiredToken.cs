/*
 * Models a token response: access token, token type, expires_in count and scope, all read-only and
 * set by the constructor.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaMgmtSrvAcquiredToken
    {
        /// <summary>
        /// Each parameter matches its property name ignoring case, such as access_token to
        /// Access_Token. That match lets System.Text.Json bind JSON through this constructor.
        /// </summary>
        public OktaMgmtSrvAcquiredToken(
            string access_token,
            string token_type,
            int expires_in,
            string scope
            ) 
        {
            Access_Token = access_token;
            Token_Type = token_type;
            Expires_In = expires_in;
            Scope = scope;
        }

        [JsonPropertyName("access_token")]
        public string Access_Token { get; }


        [JsonPropertyName("token_type")]
        public string Token_Type { get; }


        [JsonPropertyName("expires_in")]
        public int Expires_In { get; }


        [JsonPropertyName("scope")]
        public string Scope { get; }
    }
}
