/*
 * Common shape of the Okta validation and revocation results: a pass flag, error code, description
 * and token type.
 */
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;

namespace PrileRex.Authentication.AuthProviderDetails.Interfaces
{

    public interface ITokenValidationResult
    {
        bool ValidationResult { get; }

        ValidationErrorType ErrorType { get; }
        string Description { get; }

        TokenType TokenType { get; }
    }
}
