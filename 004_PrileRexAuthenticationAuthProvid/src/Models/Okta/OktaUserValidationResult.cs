/*
 * Immutable result of validating an Okta user. It carries the ITokenValidationResult fields plus
 * the OktaUser found, set once in the constructor. The user reference is stored as given and may
 * be null.
 */
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;


namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaUserValidationResult : ITokenValidationResult
    {

        /// <summary>
        /// Argument order is result, description, errorType, tokenType, then the user.
        /// </summary>
        public OktaUserValidationResult(
            bool result,
            string description,
            ValidationErrorType errorType,
            TokenType tokenType,
            OktaUser oktaUser
            )
        {
            ValidationResult = result;
            Description = description;
            ErrorType = errorType;
            TokenType = tokenType;
            OktaUser = oktaUser;
        }
        public bool ValidationResult { get; }
        public OktaUser OktaUser { get; }
        public string Description { get; }

        public TokenType TokenType { get; }
        public ValidationErrorType ErrorType { get; }


    }
}
