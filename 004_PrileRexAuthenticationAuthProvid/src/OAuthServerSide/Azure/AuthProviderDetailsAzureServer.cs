/*
 * Server-side Azure settings: the registered API name, the client credentials, the audience and a
 * list of groups used for authorization, all stored as plain values with no checks.
 */
using System.Collections.Generic;

using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Azure
{
    public class AuthProviderDetailsAzureServer : IServerAuthProviderDetails
    {
        public string ApiName { get; set; }
        public string ClientId { get; set; }
        public string ClientSecretId { get; set; }
        public List<string> GroupAuthorisation { get; set; }
        public string Audience { get; set; }
    }
}
