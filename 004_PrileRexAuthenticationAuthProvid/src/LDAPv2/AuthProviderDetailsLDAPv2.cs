/*
 * Holds LDAPv2 connection and sign-in settings. These are the target server, a global-catalog
 * flag, port, SSL and certificate-error options, a list of domains with display names, allowed
 * group names, and flags for keeping the last domain and username.
 */
using System.Collections.Generic;
using PrileRex.Authentication.AuthProviderDetails.LDAP;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;

namespace PrileRex.Authentication.AuthProviderDetails.LDAPv2
{
    public class AuthProviderDetailsLDAPv2 
    {
        public class TargetDomainItem
        {
            public string DomainName { get; set; }
            public string DisplayName { get; set; }
        }
        public string TargetServerName { get; set; }
        public bool IsGlobalCataLog { get; set; }
        /// <summary>
        /// Being an int, this is 0 until set.
        /// </summary>
        public int CustomPortNumber { get; set; }
        public bool UseSSL { get; set; }
        public bool IgnoreCertificateErrors { get; set; }
        public List<TargetDomainItem> TargetDomains { get; set; }
        public List<string> GroupAuthorisation { get; set; }
        public bool RetainTargetDomain { get; set; }
        public bool RetainLastUsername { get; set; }
    }
}
