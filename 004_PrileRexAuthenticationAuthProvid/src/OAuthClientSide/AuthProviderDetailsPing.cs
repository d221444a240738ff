/*
 * Client-side Ping settings: the shared OAuth base, plus the server base address and the method
 * used to authenticate at its token endpoint.
 */
using System.Text.Json.Serialization;
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthClientSide
{
    public class AuthProviderDetailsPing : AuthProviderOAuthBase, IClientAuthProviderDetails
    {
        public AuhtProviderDetailsType auhtProviderDetailsType { get; set; }
        public string BaseUri { get; set; }
        public PingAuthorizationMethod TokenEndPointAuthorizationMethod { get; set; }
    }
}
