/*
 * Immutable outcome of a token revocation. It carries the ITokenValidationResult fields plus the
 * issuer and client id involved, all assigned once in the constructor.
 */
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;


namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaRevokeTokenResult : ITokenValidationResult
    {

        /// <summary>
        /// Description comes before errorType here, the reverse of OktaTokenValidationResult.
        /// Because one is a string and the other an enum, a swap fails to compile. Issuer and
        /// clientId are both strings, so swapping those compiles unnoticed.
        /// </summary>
        public OktaRevokeTokenResult(
            bool result,
            string description,
            ValidationErrorType errorType,
            TokenType tokenType,
            string issuer,
            string clientId
            )
        {
            ValidationResult = result;
            Description = description;
            ErrorType = errorType;
            TokenType = tokenType;
            Issuer = issuer;
            ClientId = clientId;
        }
        public bool ValidationResult { get; }

        public string Description { get; }

        public TokenType TokenType { get; }

        public ValidationErrorType ErrorType { get; }

        public string Issuer { get; }

        public string ClientId { get; }

    }
}
