/*
 * Immutable result of an Okta group check. It carries the ITokenValidationResult fields plus the
 * OktaGroup list found, all set once through the constructor. The list reference is stored as
 * passed, not copied, so a null list stays null and later changes to the caller's list show
 * through.
 */
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;
using System.Collections.Generic;


namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaGroupValidationResult : ITokenValidationResult
    {

        public OktaGroupValidationResult(
            bool result,
            string description,
            ValidationErrorType errorType,
            TokenType tokenType,
            List<OktaGroup> oktaGroups

            )
        {
            ValidationResult = result;
            Description = description;
            ErrorType = errorType;
            TokenType = tokenType;
            OktaGroups = oktaGroups;
        }
        public bool ValidationResult { get; }
        public List<OktaGroup> OktaGroups { get; }
        public string Description { get; }
        public TokenType TokenType { get; }
        public ValidationErrorType ErrorType { get; }
    }
}
