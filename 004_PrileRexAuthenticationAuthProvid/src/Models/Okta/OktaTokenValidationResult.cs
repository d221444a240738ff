/*
 * Immutable result of a single token validation: the pass flag, error code, description and the
 * type of token checked.
 */
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaTokenValidationResult : ITokenValidationResult
    {
        /// <summary>
        /// ErrorType comes before description here, unlike the group, user and revocation results.
        /// A swapped string and enum fails to compile.
        /// </summary>
        public OktaTokenValidationResult(
            bool result,
            ValidationErrorType errorType,
            string description,
            TokenType tokenType
            ) 
        {
            ValidationResult = result;
            ErrorType = errorType;
            Description = description;
            TokenType = tokenType;
        }
        public bool ValidationResult { get; }

         public ValidationErrorType ErrorType { get; }
        
        public string Description { get; }

        public TokenType TokenType { get; }
    }
}
