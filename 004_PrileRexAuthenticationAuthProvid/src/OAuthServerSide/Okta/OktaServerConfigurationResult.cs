/*
 * Result of configuring an Okta service app. It carries the success flag, error type, description
 * and provider type shared through IServiceAppResult, plus the key expiration, key id and client
 * id that the configuration produced. Every property is get-only and is set once in the
 * constructor.
 */
using System;

using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class OktaServerConfigurationResult : IServiceAppResult
    {
        public bool Result { get; }
        public ServiceAppErrorType ErrorType { get; }
        public string Description { get; }
        public AuthProviderType AuthProviderType { get; }

        public DateTime RSAconfigExpiration { get; }
        public string ServiceAppPublicKeyKid { get; }
        public string ServiceAppClientId { get; }

        /// <summary>
        /// Arguments are stored exactly as given, with no checks; the expiration ends up in
        /// RSAconfigExpiration.
        /// </summary>
        public OktaServerConfigurationResult(bool result, ServiceAppErrorType errorType, string description, AuthProviderType authProviderType, DateTime rsaConfigExpiration, 
            string serviceAppPublicKeyKid, string serviceAppClientId)
        {
            Result = result;
            ErrorType = errorType;
            Description = description;
            AuthProviderType = authProviderType;

            RSAconfigExpiration = rsaConfigExpiration;
            ServiceAppPublicKeyKid = serviceAppPublicKeyKid;
            ServiceAppClientId = serviceAppClientId;
        }
    }
}
