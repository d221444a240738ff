/*
 * Client-side Okta sign-in settings, with the server-side values nested in ServerProperties.
 */
using System.Text.Json.Serialization;

using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;
using PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthClientSide
{
    public class AuthProviderDetailsOkta : AuthProviderOAuthBase, IClientAuthProviderDetails
    {
        public AuhtProviderDetailsType auhtProviderDetailsType { get; set; }

        public string IssuerUri { get; set; }
        public OktaPrompt Prompt { get; set; }
        public string DiscoveryUrl { get; set; }
        public string Audience { get; set; }
        /// <summary>
        /// HoursValidity and JtiLimit are plain ints, so they read as 0 when never set.
        /// IsServerValidationEnabled is different: it stays null until it is given a value.
        /// </summary>
        public int HoursValidity { get; set; }
        public int JtiLimit {  get; set; }
        /// <summary>
        /// The client key, the data to sign and the signature are kept as strings, and no format is
        /// enforced on them here.
        /// </summary>
        public string ClientPublicKey { get; set; }
        public string ClientDataToSign { get; set; }
        public string ClientSignature { get; set; }
        public bool? IsServerValidationEnabled { get; set; }

        public AuthProviderDetailsOktaServer ServerProperties { get; set; }
    }
}
