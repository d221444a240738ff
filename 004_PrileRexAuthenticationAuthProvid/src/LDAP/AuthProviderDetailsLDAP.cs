/*
 * Holds LDAP sign-in settings: a list of domains, each with a host name and display label, and
 * flags for keeping the last username and domain.
 */
using System.Collections.Generic;
using PrileRex.Authentication.AuthProviderDetails.Interfaces;

namespace PrileRex.Authentication.AuthProviderDetails.LDAP
{
    public class AuthProviderDetailsLDAP 
    {
        public class DomainItem
        {
            public string HostName { get; set; }
            public string DisplayName { get; set; }
        }
        public List<DomainItem> DomainItems { get; set; }
        public bool RetainLastUsername { get; set; }
        public bool RetainLastDomainName { get; set; }
    }
}
