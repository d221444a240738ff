/*
 * Result of removing an Okta service app. It carries the success flag, error type, description and
 * provider type shared through IServiceAppResult, and these values are fixed once the object is
 * built.
 */
using PrileRex.Authentication.AuthProviderDetails.Interfaces;
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta
{
    public class OktaServiceAppRemovalResult : IServiceAppResult
    {
        public bool Result { get; }
        public ServiceAppErrorType ErrorType { get; }
        public string Description { get; }
        public AuthProviderType AuthProviderType { get; }

        public string SignedJWT { get; }
        public string ServiceAppAccessToken { get; }

        /// <summary>
        /// Stores the four values exactly as given, with no checks.
        /// </summary>
        public OktaServiceAppRemovalResult(bool result, ServiceAppErrorType errorType, string description, AuthProviderType authProviderType)
        {
            Result = result;
            ErrorType = errorType;
            Description = description;
            AuthProviderType = authProviderType;
        }
    }
}
