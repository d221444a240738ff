/*
 * Holds the enums shared by the provider-detail, result and Okta model types. They cover token
 * kinds, validation and service-app error codes, prompt and flow options, and provider kinds. All
 * are nested in one static class, so callers write Enumerations.TokenType or import the class
 * statically, as the result types do.
 */
namespace PrileRex.Authentication.AuthProviderDetails
{
    public static class Enumerations
    {
        public enum RetrievalUserInfoType
        {
            All, BasicInfo, ExtendedInfo            
        }

        public enum TokenType
        {
            IdToken, AccessToken, RefreshToken, ServerAccessToken, OktaServiceAppAccessToken
        }

        /// <summary>
        /// NoError is the first member, so it is 0 and is also what default(ValidationErrorType)
        /// gives.
        /// </summary>
        public enum ValidationErrorType
        {
            NoError,
            InvalidClientTokenFormat,
            InvalidServerTokenFormat,
            InvalidSignature,
            InvalidClientTokenClaim,
            InvalidServerTokenClaim,
            InvalidClientTokenUser,
            ServiceAppError,
            InvalidUser,
            GroupsRetrievalFailure,
            IdTokenRevokationFailure,
            AccessTokenRevokationFailure,
            RefreshTokenRevokationFailure
        }

        public enum AzurePrompt
        {
            ForceLogin,
            SelectAccount,
            AskConsent,
            None
        }
        public enum OktaPrompt
        {

            None,
            Login,
            Consent,
            LoginConsent
        }

        public enum PingAuthorizationMethod
        {
            None,
            ClientSecretBasic,
            ClientSecretPost
        }

        /// <summary>
        /// Numbering starts at 2 and each later member adds one, so Azure is 3, Okta is 7 and
        /// WindowsAccount is 11. Inserting or reordering members shifts every value after them, and
        /// no member is 0, so default(AuthProviderType) matches no name.
        /// </summary>
        public enum AuthProviderType
        {
            LDAP = 2,
            Azure,
            PingForCustomer,
            PingForEnterprise,
            LDAPv2,
            Okta,
            GoogleIdP,
            OneLogin,
            Auth0,
            WindowsAccount,
        }

        public enum OAuthFlow
        {
            AuthCode,
            Implicit,
            Hybrid,
            ClientCredentialsWeb
        }

        /// <summary>
        /// Each value equals the month count in its name, so casting SixMonth to int gives 6.
        /// </summary>
        public enum RSAserviceAppValidity
        {
            OneMonth = 1,
            ThreeMonth = 3,
            SixMonth = 6,
            NineMonth = 9,
            TwelveMonth = 12

        }

        public enum AuhtProviderDetailsType
        {
            OAuth, Saml
        }
        public enum ServiceAppErrorType
        {
            NoError,
            ApplyServerConfigurationError, 
            RemoveServerConfigurationError, 
            GetAccessTokenError, 
            ServiceAppCreationError, 
            ServiceAppGrantScopesError ,
            JwtAuthMethodError,
            GetGroupIdByName
        }
    }
}
