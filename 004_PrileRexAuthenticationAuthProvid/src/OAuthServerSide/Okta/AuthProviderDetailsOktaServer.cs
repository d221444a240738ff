/*
 * Server-side Okta settings: the discovery address, client credentials, domain, issuer, audience,
 * scopes and groups, along with server key and signature strings and the details of a service app.
 * The class only stores these values and contains no logic.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

using PrileRex.Authentication.Common;

using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.OAuthClientSide;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;
using PrileRex.Authentication.AuthProviderDetails.Models.Okta;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class AuthProviderDetailsOktaServer : IServerAuthProviderDetails
    {
        public string DiscoveryUrl { get; set; }
        public string ClientId { get; set; }
        public string ClientSecretId { get; set; }
        public string OktaDomain { get; set; }
        public string IssuerUri { get; set; }
        public List<string> GroupAuthorisation { get; set; }
        public string Audience { get; set; }
        public List<string> Scopes { get; set; }

        public string ServerPrivateKey { get; set; }
        public string ServerPublicKey { get; set; }
        public string ServerDataToSign { get; set; }
        public string ServerSignature { get; set; }
        public string ServerDataEncrypted { get; set; }

        public string SSWStoken { get; set; }
        public string ApiServiceName { get; set; }

        /// <summary>
        /// RSAConfigExpiration, ServiceAppPublicKeyKid and ServiceAppClientId have counterparts in
        /// OktaServerConfigurationResult. There the expiration is spelled RSAconfigExpiration, so
        /// any copying between the two types has to be written out field by field.
        /// </summary>
        public DateTime RSAConfigExpiration { get; set; }
        public string ServiceAppPublicKeyKid { get; set; }
        public List<string> ServiceAppScopes { get; set; }
        public string ServiceAppClientId { get; set; }
        /// <summary>
        /// The service app's private key, held as raw RSA parameter bytes in a PrivateKey.
        /// </summary>
        public PrivateKey ServiceAppPrivateKey { get; set; }
    }
}
