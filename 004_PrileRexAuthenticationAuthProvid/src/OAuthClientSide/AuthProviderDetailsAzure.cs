/*
 * Client-side Azure sign-in settings, with the matching server settings nested in
 * ServerProperties, plus a check that the fields the identity provider library needs are filled
 * in.
 */
using System.Collections.Generic;

using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;
using PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Azure;

namespace PrileRex.Authentication.AuthProviderDetails.OAuthClientSide
{
    public class AuthProviderDetailsAzure : AuthProviderOAuthBase, IClientAuthProviderDetails
    {
        public AuhtProviderDetailsType auhtProviderDetailsType { get; set; }
        public AzurePrompt Prompt { get; set; }
        public string DiscoveryUrl {  get; set; }
        public string Audience { get; set; }
        public bool? IsMfa { get; set; }
        public int? HoursValidity { get; set; }
        public bool? IsServerValidationEnabled { get; set; }
        public AuthProviderDetailsAzureServer ServerProperties { get; set; }

        public List<string> ExternalTenantsAllowed { get; set; }
        public RetrievalUserInfoType UserInfoType { get; set; }

        /// <summary>
        /// Returns true only when DiscoveryUrl and Audience are non-empty and IsMfa, HoursValidity
        /// and IsServerValidationEnabled each hold a value. A value of false or 0 still counts, so
        /// IsMfa = false with HoursValidity = 0 passes, while a null HoursValidity fails. The
        /// remaining properties are not checked.
        /// </summary>
        public bool IsIdentityProviderLibraryCompatible()
        {
            if (string.IsNullOrEmpty(DiscoveryUrl) || string.IsNullOrEmpty(Audience) || !IsMfa.HasValue || !HoursValidity.HasValue || !IsServerValidationEnabled.HasValue)
                return false;
            return true;
        }
    }
}
